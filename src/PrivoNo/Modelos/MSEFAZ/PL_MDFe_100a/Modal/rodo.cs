/*
 * XmlSerializer root for the rodo modal element, whose one child is veicTracao; this is the XML
 * that TMDFeInfMDFeInfModal carries in Any.
 */
namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [System.Xml.Serialization.XmlRootAttribute("rodo", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class rodoModal {

        private rodoVeicTracao veicTracaoField;

        /// <summary>
        /// With no XmlElement attribute the element is named veicTracao, in the MDFe namespace;
        /// null leaves it out.
        /// </summary>
        public rodoVeicTracao veicTracao {
            get { return this.veicTracaoField; }
            set { this.veicTracaoField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class rodoVeicTracao {
    }
}

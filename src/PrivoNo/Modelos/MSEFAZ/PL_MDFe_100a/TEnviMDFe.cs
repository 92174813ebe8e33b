/*
 * XmlSerializer root for the enviMDFe element, which wraps one MDFe element held as a TMDFe.
 */
namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [System.Xml.Serialization.XmlRootAttribute("enviMDFe", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class TEnviMDFe {

        private TMDFe mDFEField;

        /// <summary>
        /// The attribute names the element MDFe while the property is MDFE; a null value omits the
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MDFe")]
        public TMDFe MDFE {
            get { return this.mDFEField; }
            set { this.mDFEField = value; }
        }
    }
}

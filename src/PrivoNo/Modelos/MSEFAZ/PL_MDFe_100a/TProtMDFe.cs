/*
 * Maps a protMDFe root element for XmlSerializer. Its one infProt child is read into
 * TProtMDFeInfProt, which declares no members, so anything inside infProt is skipped on read.
 */
namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [System.Xml.Serialization.XmlRootAttribute("protMDFe", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class TProtMDFe {

        /// <summary>
        /// Null until set or read; a null value writes no infProt element.
        /// </summary>
        private TProtMDFeInfProt infProtField;

        public TProtMDFeInfProt infProt {
            get { return this.infProtField; }
            set { this.infProtField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TProtMDFeInfProt {
    }
}

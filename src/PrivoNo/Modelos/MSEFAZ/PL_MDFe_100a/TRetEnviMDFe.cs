/*
 * Maps a retEnviMDFe root element for XmlSerializer; with no members declared, a read keeps none
 * of its child elements.
 */
namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [System.Xml.Serialization.XmlRootAttribute("retEnviMDFe", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class TRetEnviMDFe {
    }
}

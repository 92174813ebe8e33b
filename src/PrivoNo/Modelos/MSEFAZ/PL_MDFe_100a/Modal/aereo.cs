/*
 * XmlSerializer root for the aereo modal element; having no members, it writes empty and skips any
 * children on reading.
 */
namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [System.Xml.Serialization.XmlRootAttribute("aereo", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class aereoModal {
    }
}

/*
 * Anonymous XML type with no members, so an element read into it keeps none of its children.
 */
namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TRetEventoInfEvento {
    }
}

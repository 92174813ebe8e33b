/*
 * Maps the W3C XML digital signature type in its xmldsig namespace; it declares no members.
 */
namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType {
    }
}

/*
 * Maps a chain of three classes onto XML signature elements: Signature, then SignedInfo, then
 * Reference, then DigestValue. Each class uses the W3C xmldsig namespace, so the chain matches
 * signature elements even when they sit inside an NF-e document. A null at any level means that
 * element was absent, so readers must check every step.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_005d
{

    /// <summary>
    /// The XML signature (xmldsig) down to the digest NFeSW.isSameDigestValue reads.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType
    {

        /// <summary>
        /// Null when the Signature element has no SignedInfo child.
        /// </summary>
        private SignedInfoType signedInfoField;

        /// <remarks/>
        public SignedInfoType SignedInfo
        {
            get
            {
                return this.signedInfoField;
            }
            set
            {
                this.signedInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignedInfoType
    {

        /// <summary>
        /// A single Reference, not an array, so only one Reference element is mapped.
        /// </summary>
        private ReferenceType referenceField;

        /// <remarks/>
        public ReferenceType Reference
        {
            get
            {
                return this.referenceField;
            }
            set
            {
                this.referenceField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class ReferenceType
    {

        /// <summary>
        /// Holds the bytes decoded from the base64 DigestValue text, not the text itself. Two
        /// digests should therefore be compared byte by byte, and the value is null when the
        /// element is missing.
        /// </summary>
        private byte[] digestValueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] DigestValue
        {
            get
            {
                return this.digestValueField;
            }
            set
            {
                this.digestValueField = value;
            }
        }
    }
}

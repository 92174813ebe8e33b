/*
 * Mirrors the xmldsig Signature element in the form XmlSerializer reads and writes it.
 * SignatureType holds SignedInfo, SignatureValue and KeyInfo. SignedInfo in turn holds the
 * canonicalization and signature method markers and a single Reference with its transforms and
 * digest. KeyInfo carries one X509 certificate. Every type sits in the xmldsig namespace. Each
 * algorithm or URI is an attribute string, while the digest, signature and certificate are byte
 * arrays that the serializer turns into base64 text. Nothing here computes or checks a signature;
 * the classes only hold what was read so it can be written back, with child elements written in
 * property declaration order.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_008d
{

    /// <summary>
    /// The XML signature (xmldsig) as SignedXml writes it into an NF-e, whole enough to serialize a
    /// signed invoice back for NFeSW.validarAssinatura().
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType
    {

        /// <summary>
        /// SignatureValue is computed over the canonical form of SignedInfo. Anything that changes
        /// how SignedInfo serializes, such as element order, attribute values or namespace, makes
        /// the rewritten signature fail to verify even when the stored bytes are untouched.
        /// </summary>
        private SignedInfoType signedInfoField;

        /// <summary>
        /// A null value leaves the SignatureValue element out entirely, because XmlSerializer
        /// writes no element for a null reference property here.
        /// </summary>
        private SignatureValueType signatureValueField;

        /// <summary>
        /// Declared after SignatureValue so that KeyInfo is the last of the three children written,
        /// which is the order xmldsig gives them.
        /// </summary>
        private KeyInfoType keyInfoField;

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

        /// <remarks/>
        public SignatureValueType SignatureValue
        {
            get
            {
                return this.signatureValueField;
            }
            set
            {
                this.signatureValueField = value;
            }
        }

        /// <remarks/>
        public KeyInfoType KeyInfo
        {
            get
            {
                return this.keyInfoField;
            }
            set
            {
                this.keyInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignedInfoType
    {

        /// <summary>
        /// The three fields are declared in the order CanonicalizationMethod, SignatureMethod,
        /// Reference. The serializer writes them in that order, and xmldsig requires that order
        /// inside SignedInfo.
        /// </summary>
        private SignedInfoTypeCanonicalizationMethod canonicalizationMethodField;

        private SignedInfoTypeSignatureMethod signatureMethodField;

        /// <summary>
        /// Holds a single Reference, so only one Reference element can be carried through this
        /// type.
        /// </summary>
        private ReferenceType referenceField;

        /// <remarks/>
        public SignedInfoTypeCanonicalizationMethod CanonicalizationMethod
        {
            get
            {
                return this.canonicalizationMethodField;
            }
            set
            {
                this.canonicalizationMethodField = value;
            }
        }

        /// <remarks/>
        public SignedInfoTypeSignatureMethod SignatureMethod
        {
            get
            {
                return this.signatureMethodField;
            }
            set
            {
                this.signatureMethodField = value;
            }
        }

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignedInfoTypeCanonicalizationMethod
    {

        /// <summary>
        /// Kept as a plain URI string that is written back as the Algorithm attribute exactly as
        /// stored; nothing here checks that it names a known method.
        /// </summary>
        private string algorithmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string Algorithm
        {
            get
            {
                return this.algorithmField;
            }
            set
            {
                this.algorithmField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignedInfoTypeSignatureMethod
    {

        /// <summary>
        /// Like the canonicalization marker, this is only the algorithm URI, written into the
        /// attribute as is.
        /// </summary>
        private string algorithmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string Algorithm
        {
            get
            {
                return this.algorithmField;
            }
            set
            {
                this.algorithmField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class ReferenceType
    {

        /// <summary>
        /// Serialized as a Transforms wrapper element with one Transform child per array entry, in
        /// array order; a null array leaves the wrapper out.
        /// </summary>
        private TransformType[] transformsField;

        private ReferenceTypeDigestMethod digestMethodField;

        /// <summary>
        /// Raw digest bytes. The serializer base64-encodes them as the DigestValue element text and
        /// decodes them on read, so callers never handle the base64 string themselves.
        /// </summary>
        private byte[] digestValueField;

        /// <summary>
        /// Written as the URI attribute of Reference rather than as a child element. An xmldsig
        /// same-document reference has the form '#' followed by the target's Id.
        /// </summary>
        private string uRIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Transform", IsNullable = false)]
        public TransformType[] Transforms
        {
            get
            {
                return this.transformsField;
            }
            set
            {
                this.transformsField = value;
            }
        }

        /// <remarks/>
        public ReferenceTypeDigestMethod DigestMethod
        {
            get
            {
                return this.digestMethodField;
            }
            set
            {
                this.digestMethodField = value;
            }
        }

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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string URI
        {
            get
            {
                return this.uRIField;
            }
            set
            {
                this.uRIField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class TransformType
    {

        private string algorithmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string Algorithm
        {
            get
            {
                return this.algorithmField;
            }
            set
            {
                this.algorithmField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class ReferenceTypeDigestMethod
    {

        private string algorithmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string Algorithm
        {
            get
            {
                return this.algorithmField;
            }
            set
            {
                this.algorithmField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureValueType
    {

        /// <summary>
        /// XmlText writes the base64 of these bytes directly as the text of the SignatureValue
        /// element, with no child element in between.
        /// </summary>
        private byte[] valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
        public byte[] Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class KeyInfoType
    {

        /// <summary>
        /// KeyInfo carries only this one X509Data; other KeyInfo content has no property to land
        /// in.
        /// </summary>
        private X509DataType x509DataField;

        /// <remarks/>
        public X509DataType X509Data
        {
            get
            {
                return this.x509DataField;
            }
            set
            {
                this.x509DataField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class X509DataType
    {

        /// <summary>
        /// The DER certificate bytes, base64-encoded into the X509Certificate element text; a null
        /// value leaves the element out.
        /// </summary>
        private byte[] x509CertificateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] X509Certificate
        {
            get
            {
                return this.x509CertificateField;
            }
            set
            {
                this.x509CertificateField = value;
            }
        }
    }
}

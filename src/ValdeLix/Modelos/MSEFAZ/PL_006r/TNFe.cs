/*
 * Maps the NFe XML element of the portalfiscal namespace onto objects for
 * System.Xml.Serialization.XmlSerializer. TNFe is the document root and holds infNFe and an
 * xmldsig Signature. infNFe holds the ide block with its two date strings. Reading therefore walks
 * TNFe.infNFe.ide, and a missing element leaves its level null, so callers must check each step.
 * TProdANP accepts only one product code text.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006r
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TNFe
    {

        /// <summary>
        /// Null leaves the infNFe element out of the output, since XmlSerializer skips null
        /// references.
        /// </summary>
        private TNFeInfNFe infNFeField;

        /// <summary>
        /// The attribute on Signature puts this element in the xmldsig namespace rather than its
        /// parent's portalfiscal namespace.
        /// </summary>
        private SignatureType signatureField;

        /// <remarks/>
        public TNFeInfNFe infNFe
        {
            get
            {
                return this.infNFeField;
            }
            set
            {
                this.infNFeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFe
    {

        private TNFeInfNFeIde ideField;

        /// <remarks/>
        public TNFeInfNFeIde ide
        {
            get
            {
                return this.ideField;
            }
            set
            {
                this.ideField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIde
    {

        /// <summary>
        /// Plain strings: the serializer writes whatever text is set and does no date parsing or
        /// formatting, so the caller owns the format; a null value is simply not written.
        /// </summary>
        private string dEmiField;

        private string dSaiEntField;

        /// <remarks/>
        public string dEmi
        {
            get
            {
                return this.dEmiField;
            }
            set
            {
                this.dEmiField = value;
            }
        }

        /// <remarks/>
        public string dSaiEnt
        {
            get
            {
                return this.dSaiEntField;
            }
            set
            {
                this.dSaiEntField = value;
            }
        }
    }

    /// <summary>
    /// The ANP product code (cProdANP).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TProdANP
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("210203001")]
        Item210203001
    }
}

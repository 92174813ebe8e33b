/*
 * Maps the protocol wrapper for XmlSerializer: TProtNFe holds infProt, which carries a receipt
 * timestamp and a digest. The class has no XmlRoot, so serializing it directly uses the class name
 * TProtNFe as the root element.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006j
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TProtNFe
    {

        private TProtNFeInfProt infProtField;

        /// <remarks/>
        public TProtNFeInfProt infProt
        {
            get
            {
                return this.infProtField;
            }
            set
            {
                this.infProtField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TProtNFeInfProt
    {

        /// <summary>
        /// DateTime is a value type, so a missing element leaves DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime dhRecbtoField;

        /// <summary>
        /// base64Binary: the serializer decodes the element text into raw bytes on read and encodes
        /// them back on write.
        /// </summary>
        private byte[] digValField;

        /// <remarks/>
        public System.DateTime dhRecbto
        {
            get
            {
                return this.dhRecbtoField;
            }
            set
            {
                this.dhRecbtoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] digVal
        {
            get
            {
                return this.digValField;
            }
            set
            {
                this.digValField = value;
            }
        }
    }
}

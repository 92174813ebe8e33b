/*
 * XML serialization shape of a protocol reply in the NF-e namespace: TProtNFe holds one infProt,
 * and TProtNFeInfProt carries the receipt timestamp and a digest value. XmlSerializer maps each
 * public property to a child element of the same name, and nothing here validates or fills the
 * values.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_008d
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
        /// Kept as raw text, so the timestamp passes through unparsed and unchecked.
        /// </summary>
        private string dhRecbtoField;

        /// <summary>
        /// Written and read as base64 text because of the base64Binary data type on digVal.
        /// </summary>
        private byte[] digValField;

        /// <remarks/>
        public string dhRecbto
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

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

        private System.DateTime schemaField;

        private byte[] digValField;

        /// <summary>
        /// The element dhRecbto, under the name ModelosGenerico.retornaDiferencaWS reads.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dhRecbto")]
        public System.DateTime Schema
        {
            get
            {
                return this.schemaField;
            }
            set
            {
                this.schemaField = value;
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

namespace ValdeLix.Modelos.MSEFAZ.PL_008d
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetEnviNFe
    {

        private string schemaField;

        private object itemField;

        /// <summary>
        /// The element dhRecbto, under the name ModelosGenerico.retornaDiferencaWS reads.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dhRecbto")]
        public string Schema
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
        [System.Xml.Serialization.XmlElementAttribute("infRec", typeof(TRetEnviNFeInfRec))]
        [System.Xml.Serialization.XmlElementAttribute("protNFe", typeof(TProtNFe))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetEnviNFeInfRec
    {

        private string valorField;

        /// <summary>
        /// The element nRec, under the name ModelosGenerico.retornaDiferencaWS reads.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nRec")]
        public string Valor
        {
            get
            {
                return this.valorField;
            }
            set
            {
                this.valorField = value;
            }
        }
    }
}

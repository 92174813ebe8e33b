namespace ValdeLix.Modelos.MSEFAZ.PL_005d
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetEnviNFe
    {

        private TRetEnviNFeInfRec infRecField;

        /// <remarks/>
        public TRetEnviNFeInfRec infRec
        {
            get
            {
                return this.infRecField;
            }
            set
            {
                this.infRecField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetEnviNFeInfRec
    {

        private string valorField;

        private System.DateTime schemaField;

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
    }
}

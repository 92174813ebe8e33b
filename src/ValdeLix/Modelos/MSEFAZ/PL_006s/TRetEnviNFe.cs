namespace ValdeLix.Modelos.MSEFAZ.PL_006s
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetEnviNFe
    {

        private System.DateTime schemaField;

        private TRetEnviNFeInfRec infRecField;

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

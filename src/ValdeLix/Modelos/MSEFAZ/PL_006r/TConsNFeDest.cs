namespace ValdeLix.Modelos.MSEFAZ.PL_006r
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("consNFeDest", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TConsNFeDest
    {

        private TConsNFeDestXServ itemElementNameField;

        private TVeConsNFeDest itemcontainerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xServ")]
        public TConsNFeDestXServ ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("versao")]
        public TVeConsNFeDest Itemcontainer
        {
            get
            {
                return this.itemcontainerField;
            }
            set
            {
                this.itemcontainerField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TConsNFeDestXServ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CONSULTAR NFE DEST")]
        CONSULTARNFEDEST
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TVeConsNFeDest
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1.01")]
        Item101
    }
}

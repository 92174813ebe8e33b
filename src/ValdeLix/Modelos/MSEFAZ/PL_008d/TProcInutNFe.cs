namespace ValdeLix.Modelos.MSEFAZ.PL_008d
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ProcInutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TProcInutNFe
    {

        private TInutNFe inutNFeField;

        private TRetInutNFe retInutNFeField;

        private string versaoField;

        /// <remarks/>
        public TInutNFe inutNFe
        {
            get
            {
                return this.inutNFeField;
            }
            set
            {
                this.inutNFeField = value;
            }
        }

        /// <remarks/>
        public TRetInutNFe retInutNFe
        {
            get
            {
                return this.retInutNFeField;
            }
            set
            {
                this.retInutNFeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string versao
        {
            get
            {
                return this.versaoField;
            }
            set
            {
                this.versaoField = value;
            }
        }
    }
}

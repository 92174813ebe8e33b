namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_200a {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/cte")]
    [System.Xml.Serialization.XmlRootAttribute("procEventoCTe", Namespace="http://www.portalfiscal.inf.br/cte", IsNullable=false)]
    public class TProcEvento {
        private TEvento eventoCTeField;

        private TRetEvento retEventoCTeField;

        private string versaoField;

        /// <remarks/>
        public TEvento eventoCTe {
            get {
                return this.eventoCTeField;
            }
            set {
                this.eventoCTeField = value;
            }
        }
        
        /// <remarks/>
        public TRetEvento retEventoCTe {
            get {
                return this.retEventoCTeField;
            }
            set {
                this.retEventoCTeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versao {
            get {
                return this.versaoField;
            }
            set {
                this.versaoField = value;
            }
        }
    }
}

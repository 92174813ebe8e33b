namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_200a {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/cte")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.portalfiscal.inf.br/cte", IsNullable=false)]
    public class cteProc {
        
        private TCTe cTeField;
        
        private TProtCTe protCTeField;
        
        private string versaoField;
        
        /// <remarks/>
        public TCTe CTe {
            get {
                return this.cTeField;
            }
            set {
                this.cTeField = value;
            }
        }
        
        /// <remarks/>
        public TProtCTe protCTe {
            get {
                return this.protCTeField;
            }
            set {
                this.protCTeField = value;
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

namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [System.Xml.Serialization.XmlRootAttribute("MDFe", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class TMDFe {
        
        private TMDFeInfMDFe infMDFeField;
        
        private SignatureType signatureField;

        public TMDFeInfMDFe infMDFe {
            get {
                return this.infMDFeField;
            }
            set {
                this.infMDFeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
}

namespace ValdeLix.Modelos.MSEFAZ.PL_006s_Auxiliar {
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class TNFeInfNFeDetImpostoPISPISNT {
        private TNFeInfNFeDetImpostoPISPISNTCST cSTField;
        public TNFeInfNFeDetImpostoPISPISNT() {
        }
        public TNFeInfNFeDetImpostoPISPISNTCST CST {
            get {
                return this.cSTField;
            }
            set {
                this.cSTField = value;
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    public class TNFeInfNFeDetImpostoPISPISOutr {
        private TNFeInfNFeDetImpostoPISPISOutrCST cSTField;
        private string[] itemsField;
        private ItemsChoiceType1[] itemsElementNameField;
        private string vPISField;
        public TNFeInfNFeDetImpostoPISPISOutr() {
        }
        public TNFeInfNFeDetImpostoPISPISOutrCST CST {
            get {
                return this.cSTField;
            }
            set {
                this.cSTField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("pPIS", typeof(string))]
        [System.Xml.Serialization.XmlElement("qBCProd", typeof(string))]
        [System.Xml.Serialization.XmlElement("vAliqProd", typeof(string))]
        [System.Xml.Serialization.XmlElement("vBC", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnore()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        public string vPIS {
            get {
                return this.vPISField;
            }
            set {
                this.vPISField = value;
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    public class TNFeInfNFeDetImpostoCOFINS {
        private object itemField;
        public TNFeInfNFeDetImpostoCOFINS() {
        }
        [System.Xml.Serialization.XmlElement("COFINSAliq", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSAliq))]
        [System.Xml.Serialization.XmlElement("COFINSNT", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSNT))]
        [System.Xml.Serialization.XmlElement("COFINSOutr", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSOutr))]
        [System.Xml.Serialization.XmlElement("COFINSQtde", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSQtde))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSNT {
        private TNFeInfNFeDetImpostoCOFINSCOFINSNTCST cSTField;
        public TNFeInfNFeDetImpostoCOFINSCOFINSNT() {
        }
        public TNFeInfNFeDetImpostoCOFINSCOFINSNTCST CST {
            get {
                return this.cSTField;
            }
            set {
                this.cSTField = value;
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSOutr {
        private TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST cSTField;
        private string[] itemsField;
        private ItemsChoiceType3[] itemsElementNameField;
        private string vCOFINSField;
        public TNFeInfNFeDetImpostoCOFINSCOFINSOutr() {
        }
        public TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST CST {
            get {
                return this.cSTField;
            }
            set {
                this.cSTField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("pCOFINS", typeof(string))]
        [System.Xml.Serialization.XmlElement("qBCProd", typeof(string))]
        [System.Xml.Serialization.XmlElement("vAliqProd", typeof(string))]
        [System.Xml.Serialization.XmlElement("vBC", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnore()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        public string vCOFINS {
            get {
                return this.vCOFINSField;
            }
            set {
                this.vCOFINSField = value;
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class TNFeInfNFeDetImpostoCOFINSST {
        private string[] itemsField;
        private ItemsChoiceType4[] itemsElementNameField;
        private string vCOFINSField;
        public TNFeInfNFeDetImpostoCOFINSST() {
        }
        [System.Xml.Serialization.XmlElement("pCOFINS", typeof(string))]
        [System.Xml.Serialization.XmlElement("qBCProd", typeof(string))]
        [System.Xml.Serialization.XmlElement("vAliqProd", typeof(string))]
        [System.Xml.Serialization.XmlElement("vBC", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnore()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        public string vCOFINS {
            get {
                return this.vCOFINSField;
            }
            set {
                this.vCOFINSField = value;
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    public class TNFeInfNFeTotal {
        private TNFeInfNFeTotalICMSTot iCMSTotField;
        private TNFeInfNFeTotalISSQNtot iSSQNtotField;
        private TNFeInfNFeTotalRetTrib retTribField;
        public TNFeInfNFeTotal() {
        }
        public TNFeInfNFeTotalICMSTot ICMSTot {
            get {
                return this.iCMSTotField;
            }
            set {
                this.iCMSTotField = value;
            }
        }
        public TNFeInfNFeTotalISSQNtot ISSQNtot {
            get {
                return this.iSSQNtotField;
            }
            set {
                this.iSSQNtotField = value;
            }
        }
        public TNFeInfNFeTotalRetTrib retTrib {
            get {
                return this.retTribField;
            }
            set {
                this.retTribField = value;
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    public class TNFeInfNFeTranspVolLacres {
        private string nLacreField;
        public TNFeInfNFeTranspVolLacres() {
        }
        public string nLacre {
            get {
                return this.nLacreField;
            }
            set {
                this.nLacreField = value;
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class TNFeInfNFeCobr {
        private TNFeInfNFeCobrFat fatField;
        private TNFeInfNFeCobrDup[] dupField;
        public TNFeInfNFeCobr() {
        }
        public TNFeInfNFeCobrFat fat {
            get {
                return this.fatField;
            }
            set {
                this.fatField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("dup")]
        public TNFeInfNFeCobrDup[] dup {
            get {
                return this.dupField;
            }
            set {
                this.dupField = value;
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    public class TNFeInfNFeCobrDup {
        private string nDupField;
        private string dVencField;
        private string vDupField;
        public TNFeInfNFeCobrDup() {
        }
        public string nDup {
            get {
                return this.nDupField;
            }
            set {
                this.nDupField = value;
            }
        }
        public string dVenc {
            get {
                return this.dVencField;
            }
            set {
                this.dVencField = value;
            }
        }
        public string vDup {
            get {
                return this.vDupField;
            }
            set {
                this.vDupField = value;
            }
        }
    }
}

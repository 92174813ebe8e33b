using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal
{
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public class aereoNatCarga : System.Object
    {
        private string xDimeField;
        private aereoNatCargaCInfManu[] cInfManuField;
        private string[] cIMPField;

        public aereoNatCarga()
        {
        }

        public string xDime
        {
            get { return xDimeField; }
            set { xDimeField = value; }
        }

        [XmlElement("cInfManu")]
        public aereoNatCargaCInfManu[] cInfManu
        {
            get { return cInfManuField; }
            set { cInfManuField = value; }
        }

        [XmlElement("cIMP")]
        public string[] cIMP
        {
            get { return cIMPField; }
            set { cIMPField = value; }
        }
    }
}

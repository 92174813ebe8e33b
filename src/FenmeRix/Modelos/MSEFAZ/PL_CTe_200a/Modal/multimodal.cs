using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    [XmlRoot(Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class multimodal : System.Object
    {
        private string cOTMField;
        private multimodalIndNegociavel indNegociavelField;

        public multimodal()
        {
        }

        public string COTM
        {
            get { return cOTMField; }
            set { cOTMField = value; }
        }

        public multimodalIndNegociavel indNegociavel
        {
            get { return indNegociavelField; }
            set { indNegociavelField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum multimodalIndNegociavel
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }
}

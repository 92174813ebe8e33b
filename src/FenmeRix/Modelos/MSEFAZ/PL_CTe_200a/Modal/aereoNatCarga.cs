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

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum aereoNatCargaCInfManu
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("05")]
        Item05,
        [XmlEnum("06")]
        Item06,
        [XmlEnum("07")]
        Item07,
        [XmlEnum("08")]
        Item08,
        [XmlEnum("09")]
        Item09,
        [XmlEnum("99")]
        Item99
    }
}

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
    [XmlRoot(Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class ferrov : System.Object
    {
        private ferrovTpTraf tpTrafField;
        private ferrovTrafMut trafMutField;
        private string fluxoField;
        private string idTremField;
        private string vFreteField;
        private ferrovFerroEnv[] ferroEnvField;
        private ferrovDetVag[] detVagField;

        public ferrov()
        {
        }

        public ferrovTpTraf tpTraf
        {
            get { return tpTrafField; }
            set { tpTrafField = value; }
        }

        public ferrovTrafMut trafMut
        {
            get { return trafMutField; }
            set { trafMutField = value; }
        }

        public string fluxo
        {
            get { return fluxoField; }
            set { fluxoField = value; }
        }

        public string idTrem
        {
            get { return idTremField; }
            set { idTremField = value; }
        }

        public string vFrete
        {
            get { return vFreteField; }
            set { vFreteField = value; }
        }

        [XmlElement("ferroEnv")]
        public ferrovFerroEnv[] ferroEnv
        {
            get { return ferroEnvField; }
            set { ferroEnvField = value; }
        }

        [XmlElement("detVag")]
        public ferrovDetVag[] detVag
        {
            get { return detVagField; }
            set { detVagField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class ferrovTrafMut : System.Object
    {
        private ferrovTrafMutRespFat respFatField;
        private ferrovTrafMutFerrEmi ferrEmiField;

        public ferrovTrafMut()
        {
        }

        public ferrovTrafMutRespFat respFat
        {
            get { return respFatField; }
            set { respFatField = value; }
        }

        public ferrovTrafMutFerrEmi ferrEmi
        {
            get { return ferrEmiField; }
            set { ferrEmiField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class ferrovFerroEnv : System.Object
    {
        private string cNPJField;
        private string cIntField;
        private string ieField;
        private string xNomeField;
        private TEnderFer enderFerroField;

        public ferrovFerroEnv()
        {
        }

        public string CNPJ
        {
            get { return cNPJField; }
            set { cNPJField = value; }
        }

        public string cInt
        {
            get { return cIntField; }
            set { cIntField = value; }
        }

        public string IE
        {
            get { return ieField; }
            set { ieField = value; }
        }

        public string xNome
        {
            get { return xNomeField; }
            set { xNomeField = value; }
        }

        public TEnderFer enderFerro
        {
            get { return enderFerroField; }
            set { enderFerroField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class ferrovDetVag : System.Object
    {
        private string nVagField;
        private string capField;
        private string tpVagField;
        private string pesoRField;
        private string pesoBCField;

        public ferrovDetVag()
        {
        }

        public string nVag
        {
            get { return nVagField; }
            set { nVagField = value; }
        }

        public string cap
        {
            get { return capField; }
            set { capField = value; }
        }

        public string tpVag
        {
            get { return tpVagField; }
            set { tpVagField = value; }
        }

        public string pesoR
        {
            get { return pesoRField; }
            set { pesoRField = value; }
        }

        public string pesoBC
        {
            get { return pesoBCField; }
            set { pesoBCField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum ferrovTpTraf
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum ferrovTrafMutRespFat
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum ferrovTrafMutFerrEmi
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TEnderFer : System.Object
    {
        public TEnderFer()
        {
        }
    }
}

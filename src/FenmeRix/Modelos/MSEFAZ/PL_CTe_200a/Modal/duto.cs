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
    public class duto : System.Object
    {
        private string vTarField;
        private string dIniField;
        private string dFimField;

        public duto()
        {
        }

        public string vTar
        {
            get { return vTarField; }
            set { vTarField = value; }
        }

        public string dIni
        {
            get { return dIniField; }
            set { dIniField = value; }
        }

        public string dFim
        {
            get { return dFimField; }
            set { dFimField = value; }
        }
    }
}

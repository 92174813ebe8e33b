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
    public class aereoTarifa : System.Object
    {
        private string clField;
        private string cTarField;
        private string vTarField;

        public aereoTarifa()
        {
        }

        public string CL
        {
            get { return clField; }
            set { clField = value; }
        }

        public string cTar
        {
            get { return cTarField; }
            set { cTarField = value; }
        }

        public string vTar
        {
            get { return vTarField; }
            set { vTarField = value; }
        }
    }
}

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
    public class aquav : System.Object
    {
        private string vPrestField;
        private string vAFRMMField;
        private string nBookingField;
        private string nCtrlField;
        private string xNavioField;
        private aquavBalsa[] balsaField;
        private string nViagField;
        private aquavDirec direcField;
        private string prtEmbField;
        private string prtTransField;
        private string prtDestField;
        private WaterwayNavigationType tpNavField;
        private bool tpNavFieldSpecified;
        private string irinField;

        public aquav()
        {
        }

        public string vPrest
        {
            get { return vPrestField; }
            set { vPrestField = value; }
        }

        public string vAFRMM
        {
            get { return vAFRMMField; }
            set { vAFRMMField = value; }
        }

        public string nBooking
        {
            get { return nBookingField; }
            set { nBookingField = value; }
        }

        public string nCtrl
        {
            get { return nCtrlField; }
            set { nCtrlField = value; }
        }

        public string xNavio
        {
            get { return xNavioField; }
            set { xNavioField = value; }
        }

        [XmlElement("balsa")]
        public aquavBalsa[] balsa
        {
            get { return balsaField; }
            set { balsaField = value; }
        }

        public string nViag
        {
            get { return nViagField; }
            set { nViagField = value; }
        }

        public aquavDirec direc
        {
            get { return direcField; }
            set { direcField = value; }
        }

        public string prtEmb
        {
            get { return prtEmbField; }
            set { prtEmbField = value; }
        }

        public string prtTrans
        {
            get { return prtTransField; }
            set { prtTransField = value; }
        }

        public string prtDest
        {
            get { return prtDestField; }
            set { prtDestField = value; }
        }

        public WaterwayNavigationType tpNav
        {
            get { return tpNavField; }
            set { tpNavField = value; }
        }

        [XmlIgnore()]
        public bool tpNavSpecified
        {
            get { return tpNavFieldSpecified; }
            set { tpNavFieldSpecified = value; }
        }

        public string irin
        {
            get { return irinField; }
            set { irinField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class aquavBalsa : System.Object
    {
        public aquavBalsa()
        {
        }
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum aquavDirec
    {
        N,
        L,
        S,
        O
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    public enum WaterwayNavigationType
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }
}

/*
 * XmlSerializer model of a CT-e document for this layout. TCTe is the CTe root, and its single
 * infCte child holds nine blocks, with emit and imp each nesting one level deeper. Most nested
 * classes are anonymous inline types, but TEndeEmi, CteTaxInfo and TaxGroup are named types in the
 * namespace. Properties are plain field wrappers, so unset blocks stay null and are left out of
 * the XML.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_200a
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("CTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TCTe
    {
        /// <summary>
        /// This is the only child of CTe; when it is null the root serializes with no content.
        /// </summary>
        private TCTeInfCte infCteField;

        public TCTeInfCte infCte
        {
            get { return infCteField; }
            set { infCteField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCte
    {
        /// <summary>
        /// No XmlElement Order is given, so the output order of these children follows the order in
        /// which the serializer reflects the properties; moving a property can change the XML.
        /// </summary>
        private TCTeInfCteIde ideField;
        private TCTeInfCteCompl complField;
        private TCTeInfCteEmit emitField;
        private TCTeInfCteRem remField;
        private TCTeInfCteExped expedField;
        private TCTeInfCteReceb recebField;
        private TCTeInfCteDest destField;
        private TCTeInfCteVPrest vPrestField;
        /// <summary>
        /// imp is typed as the named CteTaxInfo, not an anonymous class, so its schema type name is
        /// CteTaxInfo.
        /// </summary>
        private CteTaxInfo impField;

        public TCTeInfCteIde ide
        {
            get { return ideField; }
            set { ideField = value; }
        }

        public TCTeInfCteCompl compl
        {
            get { return complField; }
            set { complField = value; }
        }

        public TCTeInfCteEmit emit
        {
            get { return emitField; }
            set { emitField = value; }
        }

        public TCTeInfCteRem rem
        {
            get { return remField; }
            set { remField = value; }
        }

        public TCTeInfCteExped exped
        {
            get { return expedField; }
            set { expedField = value; }
        }

        public TCTeInfCteReceb receb
        {
            get { return recebField; }
            set { recebField = value; }
        }

        public TCTeInfCteDest dest
        {
            get { return destField; }
            set { destField = value; }
        }

        public TCTeInfCteVPrest vPrest
        {
            get { return vPrestField; }
            set { vPrestField = value; }
        }

        public CteTaxInfo imp
        {
            get { return impField; }
            set { impField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCteIde
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCteCompl
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCteEmit
    {
        /// <summary>
        /// enderEmit uses the named TEndeEmi type, so its schema type name is fixed as TEndeEmi.
        /// </summary>
        private TEndeEmi enderEmitField;

        public TEndeEmi enderEmit
        {
            get { return enderEmitField; }
            set { enderEmitField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TEndeEmi
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCteRem
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCteExped
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCteReceb
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCteDest
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCteVPrest
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class CteTaxInfo
    {
        private TaxGroup iCMSField;

        /// <summary>
        /// The element is named ICMS after the property, not after the iCMSField backing field.
        /// </summary>
        public TaxGroup ICMS
        {
            get { return iCMSField; }
            set { iCMSField = value; }
        }
    }

    /// <summary>
    /// Member-less named type; a set ICMS value writes an empty ICMS element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TaxGroup
    {
    }

    /// <summary>
    /// The normal CT-e block (infCTeNorm), one of the choices of infCte.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TCTeInfCTeInfCTeNorm
    {
    }
}

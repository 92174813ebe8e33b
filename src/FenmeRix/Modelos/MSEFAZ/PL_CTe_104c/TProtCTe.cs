/*
 * TProtCTe has only a named XmlType and no XmlRoot. It wraps one infProt child of an anonymous,
 * member-less type that serializes as an empty element when set.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_104c
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TProtCTe
    {
        private TProtCTeInfProt infProtField;

        public TProtCTeInfProt infProt
        {
            get { return infProtField; }
            set { infProtField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TProtCTeInfProt
    {
    }
}

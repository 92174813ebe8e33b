/*
 * XmlSerializer model of retCancCTe. The root holds one infCanc child of its own anonymous,
 * member-less type, written as an empty element when set and omitted when null.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_104c
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("retCancCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TRetCancCTe
    {
        private TRetCancCTeInfCanc infCancField;

        public TRetCancCTeInfCanc infCanc
        {
            get { return infCancField; }
            set { infCancField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TRetCancCTeInfCanc
    {
    }
}

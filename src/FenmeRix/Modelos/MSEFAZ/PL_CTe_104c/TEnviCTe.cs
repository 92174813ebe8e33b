/*
 * XmlSerializer models for the enviCTe batch plus three member-less roots, retEnviCte, consReciCTe
 * and retConsReciCTe, all in the CT-e namespace.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_104c
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("enviCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TEnviCTe
    {
        private TCTe[] cTeField;

        /// <summary>
        /// XmlElement on the array writes each item as a CTe child directly under enviCTe, with no
        /// wrapper element. Two items give two sibling CTe elements, and a null array gives none.
        /// </summary>
        [XmlElement("CTe")]
        public TCTe[] CTe
        {
            get { return cTeField; }
            set { cTeField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("retEnviCte", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TRetEnviCTe
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("consReciCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TConsReciCTe
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("retConsReciCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TRetConsReciCTe
    {
    }
}

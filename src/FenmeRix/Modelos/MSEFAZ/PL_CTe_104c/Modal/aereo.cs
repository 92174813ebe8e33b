/*
 * XmlSerializer model of the air modal in the CT-e namespace. aereo is the root element and holds
 * natCarga and tarifa, both anonymous types with no members, so each is written as an empty
 * element when set and left out when null.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.Modal
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("aereo", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class aereo
    {
        private aereoNatCarga natCargaField;
        private aereoTarifa tarifaField;

        public aereoNatCarga natCarga
        {
            get { return natCargaField; }
            set { natCargaField = value; }
        }

        public aereoTarifa tarifa
        {
            get { return tarifaField; }
            set { tarifaField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class aereoNatCarga
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class aereoTarifa
    {
    }
}

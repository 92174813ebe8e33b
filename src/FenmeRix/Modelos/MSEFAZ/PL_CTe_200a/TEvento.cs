/*
 * XmlSerializer models of the eventoCTe request and the retEventoCTe reply in the CT-e namespace.
 * The request nests infEvento, which nests detEvento, both anonymous types; the reply has no
 * members.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_200a
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("eventoCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TEvento
    {
        private TEventoInfEvento infEventoField;

        public TEventoInfEvento infEvento
        {
            get { return infEventoField; }
            set { infEventoField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TEventoInfEvento
    {
        /// <summary>
        /// detEvento has no members, so a set value writes an empty detEvento inside infEvento, and
        /// null leaves infEvento with no content.
        /// </summary>
        private TEventoInfEventoDetEvento detEventoField;

        public TEventoInfEventoDetEvento detEvento
        {
            get { return detEventoField; }
            set { detEventoField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TEventoInfEventoDetEvento
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("retEventoCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TRetEvento
    {
    }
}

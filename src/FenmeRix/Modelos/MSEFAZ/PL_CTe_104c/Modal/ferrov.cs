/*
 * Rail modal root ferrov in the CT-e namespace with one trafMut child. ferrovTrafMut is anonymous
 * and empty, so a set value serializes as an empty trafMut element and null omits it.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.Modal
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("ferrov", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class ferrov
    {
        private ferrovTrafMut trafMutField;

        public ferrovTrafMut trafMut
        {
            get { return trafMutField; }
            set { trafMutField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class ferrovTrafMut
    {
    }
}

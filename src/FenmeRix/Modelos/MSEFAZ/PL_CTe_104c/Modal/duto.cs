/*
 * Member-less XmlSerializer root, written as an empty duto element in the CT-e namespace.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.Modal
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("duto", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class duto
    {
    }
}

/*
 * Member-less XmlSerializer root, written as an empty procCancCTe element in the CT-e namespace.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_104c
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("procCancCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TProcCancCTe
    {
    }
}

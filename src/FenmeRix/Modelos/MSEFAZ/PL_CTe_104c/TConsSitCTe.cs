/*
 * Four member-less XmlSerializer roots in the CT-e namespace, each written as an empty element
 * named by its XmlRoot.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_104c
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("consSitCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TConsSitCTe
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("retConsSitCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TRetConsSitCTe
    {
    }

    /// <summary>
    /// The element name comes from XmlRoot, not from the class: TConsStatServ is written as
    /// consStatServCte, and TRetConsStatServ below as retConsStatServCte.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("consStatServCte", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TConsStatServ
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("retConsStatServCte", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TRetConsStatServ
    {
    }
}

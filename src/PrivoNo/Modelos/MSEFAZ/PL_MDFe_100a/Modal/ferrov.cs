namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal {
    using System.Xml.Serialization;

    /// <summary>
    /// MDFeModalSW sets the train and the wagons by property names read from the hidden string
    /// table, which this code does not hold: no property stands in for them here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [System.Xml.Serialization.XmlRootAttribute("ferrov", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class ferrovModal {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class ferrovTrem {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class ferrovVag {
    }
}

namespace ValdeLix.Modelos.MSEFAZ.PL_006n
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TRetCancNFe_versao
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.00")]
        Item200
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("retCancNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetCancNFe
    {
    }
}

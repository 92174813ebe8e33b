namespace ValdeLix.Modelos.MSEFAZ.PL_006j
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TCancNFe_xServ
    {

        /// <remarks/>
        CANCELAR
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("cancNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TCancNFe
    {
    }
}

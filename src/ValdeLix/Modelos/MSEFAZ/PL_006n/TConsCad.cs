namespace ValdeLix.Modelos.MSEFAZ.PL_006n
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TConsCad_xServ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CONS-CAD")]
        CONSCAD
    }
}

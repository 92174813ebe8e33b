/*
 * Maps the ConsCad request for XmlSerializer. infCons has no members, so a non-null value writes
 * an empty infCons element. TConsCad_xServ supplies the service text CONS-CAD, and the hyphen
 * comes from its XmlEnum attribute, not from the CONSCAD identifier.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006s
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("ConsCad", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TConsCad
    {

        /// <summary>
        /// A null value omits infCons from the output.
        /// </summary>
        private TConsCadInfCons infConsField;

        /// <remarks/>
        public TConsCadInfCons infCons
        {
            get
            {
                return this.infConsField;
            }
            set
            {
                this.infConsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TConsCadInfCons
    {
    }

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

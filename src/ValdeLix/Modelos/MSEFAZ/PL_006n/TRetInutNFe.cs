/*
 * XmlSerializer mapping of the retInutNFe reply. The root wraps infInut, which holds the
 * environment code tpAmb and the receipt time.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006n
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("retInutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetInutNFe
    {

        /// <summary>
        /// This is null when infInut is missing from the reply, so test it before reading tpAmb or
        /// dhRecbto.
        /// </summary>
        private TRetInutNFeInfInut infInutField;

        /// <remarks/>
        public TRetInutNFeInfInut infInut
        {
            get
            {
                return this.infInutField;
            }
            set
            {
                this.infInutField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetInutNFeInfInut
    {

        /// <summary>
        /// The environment code is held as text, exactly as the reply sent it.
        /// </summary>
        private string tpAmbField;

        /// <remarks/>
        public string tpAmb
        {
            get
            {
                return this.tpAmbField;
            }
            set
            {
                this.tpAmbField = value;
            }
        }

        /// <summary>
        /// As a DateTime, this reads as DateTime.MinValue when the element is absent, never as
        /// null.
        /// </summary>
        private System.DateTime dhRecbtoField;

        /// <remarks/>
        public System.DateTime dhRecbto
        {
            get
            {
                return this.dhRecbtoField;
            }
            set
            {
                this.dhRecbtoField = value;
            }
        }
    }
}

/*
 * Models retEnviNFe for XmlSerializer: the reply carries dhRecbto directly and, through infRec,
 * the string nRec. A caller reads nRec from the deserialized object after checking infRec for
 * null, since an absent infRec element leaves it null.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006j
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetEnviNFe
    {

        /// <summary>
        /// Parsed by XmlSerializer as xs:dateTime; text in another format makes deserialization
        /// throw, and a missing element leaves DateTime.MinValue.
        /// </summary>
        private System.DateTime dhRecbtoField;

        private TRetEnviNFeInfRec infRecField;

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

        /// <remarks/>
        public TRetEnviNFeInfRec infRec
        {
            get
            {
                return this.infRecField;
            }
            set
            {
                this.infRecField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetEnviNFeInfRec
    {

        /// <summary>
        /// Kept as a string, so its text, including any leading zeros, round-trips unchanged.
        /// </summary>
        private string nRecField;

        /// <remarks/>
        public string nRec
        {
            get
            {
                return this.nRecField;
            }
            set
            {
                this.nRecField = value;
            }
        }
    }
}

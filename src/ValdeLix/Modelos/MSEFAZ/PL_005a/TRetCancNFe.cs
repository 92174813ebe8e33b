/*
 * Maps the retCancNFe root document. Its one member, infCanc, is a class with no members.
 * Deserializing therefore tells only whether an infCanc element was there, and XmlSerializer skips
 * every child inside it as unknown.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_005a
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("retCancNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetCancNFe
    {

        /// <summary>
        /// Non-null exactly when an infCanc element was read or an instance was assigned. It
        /// carries no values of its own.
        /// </summary>
        private TInfCanc infCancField;

        /// <remarks/>
        public TInfCanc infCanc
        {
            get
            {
                return this.infCancField;
            }
            set
            {
                this.infCancField = value;
            }
        }

        /// <remarks/>
        [System.SerializableAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
        public class TInfCanc
        {
        }
    }
}

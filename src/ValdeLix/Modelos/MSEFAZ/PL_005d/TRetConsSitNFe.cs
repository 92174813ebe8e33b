/*
 * Maps the retConsSitNFe root document to one infProt member. That member's type has no members,
 * so after reading, the only information kept is whether infProt was present. Its children are
 * skipped as unknown elements.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_005d
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("retConsSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetConsSitNFe
    {

        /// <summary>
        /// Non-null exactly when an infProt element was read or an instance was assigned.
        /// </summary>
        private TRetConsSitNFeInfProt infProtField;

        /// <remarks/>
        public TRetConsSitNFeInfProt infProt
        {
            get
            {
                return this.infProtField;
            }
            set
            {
                this.infProtField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetConsSitNFeInfProt
    {
    }
}

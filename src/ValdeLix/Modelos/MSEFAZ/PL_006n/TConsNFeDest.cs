/*
 * Maps the consNFeDest request root for XmlSerializer, with xServ written as a child element and
 * versao as an attribute on the root. Both are single-member enums whose XmlEnum text is what goes
 * into the XML: "CONSULTAR NFE DEST" and "1.01".
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006n
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("consNFeDest", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TConsNFeDest
    {

        /// <summary>
        /// Enum fields default to their first member, so a new TConsNFeDest already writes the only
        /// xServ and versao values these enums allow.
        /// </summary>
        private TConsNFeDestXServ xServField;

        /// <summary>
        /// Item101 maps to "1.01"; the identifier drops the dot, which C# does not allow in a name.
        /// </summary>
        private TVeConsNFeDest versaoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xServ")]
        public TConsNFeDestXServ xServ
        {
            get
            {
                return this.xServField;
            }
            set
            {
                this.xServField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("versao")]
        public TVeConsNFeDest versao
        {
            get
            {
                return this.versaoField;
            }
            set
            {
                this.versaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TConsNFeDestXServ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CONSULTAR NFE DEST")]
        CONSULTARNFEDEST
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TVeConsNFeDest
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1.01")]
        Item101
    }
}

/*
 * Maps the inutNFe root and its infInut child for XmlSerializer, so the object chain TInutNFe →
 * TInutNFeInfInut → tpAmb serializes as nested elements in the portalfiscal nfe namespace. The two
 * enums hold the fixed text the serializer writes: INUTILIZAR, and Item55, which XmlEnum writes as
 * "55" because a C# identifier cannot start with a digit.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006j
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("inutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TInutNFe
    {

        /// <summary>
        /// Null until assigned; a null infInut is left out, so the root is written empty.
        /// </summary>
        private TInutNFeInfInut infInutField;

        /// <remarks/>
        public TInutNFeInfInut infInut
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
    public class TInutNFeInfInut
    {

        /// <summary>
        /// Kept as a string, so XmlSerializer copies the element text unchanged; nothing here
        /// checks its value.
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
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TInutNFe_xServ
    {

        /// <remarks/>
        INUTILIZAR
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TInutNFe_mod
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("55")]
        Item55
    }
}

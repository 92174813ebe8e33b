/*
 * XML serialization shape of the retEnviNFe reply root: a receipt timestamp plus one choice
 * element that is either an infRec block with a receipt number or a full protNFe protocol.
 * XmlSerializer picks the element name from the runtime type of Item when writing, and the type
 * from the element name when reading.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_008d
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetEnviNFe
    {

        private string dhRecbtoField;

        /// <summary>
        /// Typed as object because it holds one of two types, so callers must test or cast it to
        /// TRetEnviNFeInfRec or TProtNFe.
        /// </summary>
        private object itemField;

        /// <remarks/>
        public string dhRecbto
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
        [System.Xml.Serialization.XmlElementAttribute("infRec", typeof(TRetEnviNFeInfRec))]
        [System.Xml.Serialization.XmlElementAttribute("protNFe", typeof(TProtNFe))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetEnviNFeInfRec
    {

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

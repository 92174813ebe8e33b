/*
 * Models the enviNFe root, with the invoices as repeated NFe children and the batch version as a
 * versao attribute.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_008d
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("enviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TEnviNFe
    {

        /// <summary>
        /// XmlElement instead of XmlArray writes each array entry as an NFe element directly under
        /// enviNFe, with no wrapper; a null array writes none.
        /// </summary>
        private TNFe[] nFeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NFe")]
        public TNFe[] NFe
        {
            get
            {
                return this.nFeField;
            }
            set
            {
                this.nFeField = value;
            }
        }

        // The layout version of the batch, which NFCeLoteSW.addEnviNFCe sets.
        private string versaoField;
        /// <summary>
        /// A null versao leaves the attribute off the root element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versao { get { return this.versaoField; } set { this.versaoField = value; } }
    }
}

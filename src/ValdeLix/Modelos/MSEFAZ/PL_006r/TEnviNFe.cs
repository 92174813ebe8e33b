/*
 * XmlSerializer mapping of the enviNFe batch, which holds the invoices it carries.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006r
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("enviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TEnviNFe
    {

        /// <summary>
        /// Each array entry becomes its own NFe element directly under enviNFe, with no wrapper. A
        /// null array writes no NFe elements.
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
    }
}

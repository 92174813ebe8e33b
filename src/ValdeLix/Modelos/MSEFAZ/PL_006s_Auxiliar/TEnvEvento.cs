/*
 * Builds the envEvento request tree for XmlSerializer: envEvento holds zero or more evento
 * elements, each containing infEvento and then detEvento. The content of detEvento is set by three
 * enums with a single member each. Because that member is also the default value 0, a new
 * detEvento already serializes its descEvento text, its xCondUso text and versao="1.00" without
 * any assignment. Code filling an event only has to build the object chain and set the array, and
 * the XmlEnum attributes turn the enum values into the exact XML text.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006s_Auxiliar
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("envEvento", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TEnvEvento
    {

        /// <summary>
        /// XmlElement on an array writes each entry as a sibling evento element directly under
        /// envEvento, with no wrapper element. A null or empty array writes none, and on read all
        /// evento elements are gathered into a new array.
        /// </summary>
        private TEvento[] eventoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("evento")]
        public TEvento[] Evento
        {
            get
            {
                return this.eventoField;
            }
            // Stores the array reference as given, so later changes to its entries show up in the
            // serialized output.
            set
            {
                this.eventoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEvento
    {

        /// <summary>
        /// A null InfEvento omits the infEvento element from that evento.
        /// </summary>
        private TEventoInfEvento infEventoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("infEvento")]
        public TEventoInfEvento InfEvento
        {
            get
            {
                return this.infEventoField;
            }
            set
            {
                this.infEventoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEventoInfEvento
    {

        /// <summary>
        /// A null DetEvento omits detEvento, which also drops the versao attribute that lives on
        /// it.
        /// </summary>
        private TEventoInfEventoDetEvento detEventoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("detEvento")]
        public TEventoInfEventoDetEvento DetEvento
        {
            get
            {
                return this.detEventoField;
            }
            set
            {
                this.detEventoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEventoInfEventoDetEvento
    {

        /// <summary>
        /// This is serialized as the XmlEnum text of its only member, not as the member name, and
        /// reading any other text throws InvalidOperationException during deserialization.
        /// </summary>
        private TEventoInfEventoDetEventoDescEvento descEventoField;

        /// <summary>
        /// With no XmlElement attribute, the element is named xCondUso after the property. The XML
        /// carries the XmlEnum string of the single member, not the C# identifier, so editing that
        /// attribute string changes the output.
        /// </summary>
        private TEventoInfEventoDetEventoXCondUso xCondUsoField;

        /// <summary>
        /// XmlAttribute places this on detEvento as versao. Since Item100 is 0 and maps to "1.00",
        /// and an enum value cannot be null, the attribute is written even when never set.
        /// </summary>
        private TEventoInfEventoDetEventoVersao versaoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descEvento")]
        public TEventoInfEventoDetEventoDescEvento DescEvento
        {
            get
            {
                return this.descEventoField;
            }
            set
            {
                this.descEventoField = value;
            }
        }

        /// <remarks/>
        public TEventoInfEventoDetEventoXCondUso xCondUso
        {
            get
            {
                return this.xCondUsoField;
            }
            set
            {
                this.xCondUsoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("versao")]
        public TEventoInfEventoDetEventoVersao Versao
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
    public enum TEventoInfEventoDetEventoDescEvento
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Carta de Correção")]
        CartadeCorreção
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEventoInfEventoDetEventoXCondUso
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A Carta de Correção é disciplinada pelo § 1º-A do art. 7º do Convênio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularização de erro ocorrido na emissão de documento fiscal, desde que o erro não esteja relacionado com: I - as variáveis que determinam o valor do imposto tais como: base de cálculo, alíquota, diferença de preço, quantidade, valor da operação ou da prestação; II - a correção de dados cadastrais que implique mudança do remetente ou do destinatário; III - a data de emissão ou de saída.")]
        ACartadeCorreçãoédisciplinadapelo1ºAdoart7ºdoConvênioSNde15dedezembrode1970epodeserutilizadapararegularizaçãodeerroocorridonaemissãodedocumentofiscaldesdequeoerronãoestejarelacionadocomIasvariáveisquedeterminamovalordoimpostotaiscomobasedecálculoalíquotadiferençadepreçoquantidadevalordaoperaçãooudaprestaçãoIIacorreçãodedadoscadastraisqueimpliquemudançadoremetenteoudodestinatárioIIIadatadeemissãooudesaída
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEventoInfEventoDetEventoVersao
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1.00")]
        Item100
    }
}

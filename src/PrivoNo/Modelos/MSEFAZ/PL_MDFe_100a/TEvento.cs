/*
 * Maps the eventoMDFe root down to its event detail: TEvento holds infEvento, which holds
 * detEvento, whose Item is one of three event classes chosen by element name. Serializing writes
 * Item under the name tied to its runtime type, and reading picks the class from the element name
 * it finds; of the three, only evIncCondutorMDFe declares a child, the condutor.
 */
namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [System.Xml.Serialization.XmlRootAttribute("eventoMDFe", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class TEvento {

        private TEventoInfEvento infEventoField;

        /// <summary>
        /// Each level is optional to XmlSerializer: a null property drops its element and
        /// everything under it.
        /// </summary>
        public TEventoInfEvento infEvento {
            get { return this.infEventoField; }
            set { this.infEventoField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TEventoInfEvento {

        private TEventoInfEventoDetEvento detEventoField;

        public TEventoInfEventoDetEvento detEvento {
            get { return this.detEventoField; }
            set { this.detEventoField = value; }
        }
    }

    /// <summary>
    /// Item holds the detail of the event: evCancMDFe, evEncMDFe or evIncCondutorMDFe.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TEventoInfEventoDetEvento {

        private object itemField;

        /// <summary>
        /// An Item of any type other than the three listed makes Serialize throw
        /// InvalidOperationException; a null Item writes no detail element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("evCancMDFe", typeof(evCancMDFe))]
        [System.Xml.Serialization.XmlElementAttribute("evEncMDFe", typeof(evEncMDFe))]
        [System.Xml.Serialization.XmlElementAttribute("evIncCondutorMDFe", typeof(evIncCondutorMDFe))]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }
    }

    /// <summary>
    /// evCancMDFe and evEncMDFe declare no members, so they serialize as empty elements and their
    /// children are skipped on reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class evCancMDFe {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class evEncMDFe {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class evIncCondutorMDFe {

        private evIncCondutorMDFeCondutor condutorField;

        /// <summary>
        /// condutor is written as a condutor element in the MDFe namespace, the namespace of the
        /// class that holds it.
        /// </summary>
        public evIncCondutorMDFeCondutor condutor {
            get { return this.condutorField; }
            set { this.condutorField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class evIncCondutorMDFeCondutor {
    }
}

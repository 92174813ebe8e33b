/*
 * Maps infMDFe to four child parts, ide, emit, infModal and tot, each a class in the MDFe
 * namespace. The fixed parts are typed classes, while infModal keeps the modal's XML untyped as an
 * XmlElement, so a modal class such as rodoModal has to be turned into or out of that element by a
 * separate serializer call.
 */
namespace PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a {
    using System.Xml;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFe {

        private TMDFeInfMDFeIde ideField;

        private TMDFeInfMDFeEmit emitField;

        private TMDFeInfMDFeInfModal infModalField;

        private TMDFeInfMDFeTot totField;

        public TMDFeInfMDFeIde ide {
            get { return this.ideField; }
            set { this.ideField = value; }
        }

        public TMDFeInfMDFeEmit emit {
            get { return this.emitField; }
            set { this.emitField = value; }
        }

        public TMDFeInfMDFeInfModal infModal {
            get { return this.infModalField; }
            set { this.infModalField = value; }
        }

        public TMDFeInfMDFeTot tot {
            get { return this.totField; }
            set { this.totField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeIde {

        private string cMDFField;

        /// <summary>
        /// cMDF is kept as text, so leading zeros survive; no length or digit check happens here.
        /// </summary>
        public string cMDF {
            get { return this.cMDFField; }
            set { this.cMDFField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeEmit {

        private TEndeEmi enderEmitField;

        /// <summary>
        /// enderEmit uses the named type TEndeEmi rather than an anonymous one, so its XML type is
        /// TEndeEmi in the MDFe namespace.
        /// </summary>
        public TEndeEmi enderEmit {
            get { return this.enderEmitField; }
            set { this.enderEmitField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TEndeEmi {
    }

    /// <summary>
    /// The modal's own XML (rodo, aereo, aquav or ferrov) goes in Any.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeInfModal {

        private XmlElement anyField;

        /// <summary>
        /// On reading this receives the element found in this position, whatever its name or
        /// namespace, and on writing it puts the held element back as it is; null writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeTot {
    }
}

/*
 * Maps a protocol element for XmlSerializer in the NF-e namespace: its only child, infProt,
 * carries the receipt timestamp and a digest value. The outer class holds nothing but that one
 * reference, so a reader reaches the data through infProt.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_005a
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TProtNFe
    {

        /// <summary>
        /// Null until it is assigned, or until deserialization finds an infProt element.
        /// </summary>
        private TInfProt infProtField;

        /// <remarks/>
        public TInfProt infProt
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

        /// <remarks/>
        [System.SerializableAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
        public class TInfProt
        {

            /// <summary>
            /// DateTime is a value type, so when dhRecbto is missing from the XML it stays at
            /// default(DateTime) rather than null.
            /// </summary>
            private System.DateTime dhRecbtoField;

            /// <summary>
            /// Holds the bytes decoded from the base64 text of digVal, so any comparison with
            /// another digest has to be made on bytes. It is null when the element is absent.
            /// </summary>
            private byte[] digValField;

            /// <remarks/>
            public System.DateTime dhRecbto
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
            [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
            public byte[] digVal
            {
                get
                {
                    return this.digValField;
                }
                set
                {
                    this.digValField = value;
                }
            }
        }
    }
}

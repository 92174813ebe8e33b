/*
 * Maps one NFe element for XmlSerializer as a tree of classes: TNFe holds infNFe and its
 * Signature, TInfNFe holds the sections, and each section type is nested in the class that uses
 * it, so outside code names them by path, such as TNFe.TInfNFe.TIde. TEndereco and TVeiculo sit at
 * namespace level, the first shared by emit and dest. On write, properties become elements in
 * declaration order and a null reference writes no element, so an unset section drops out; on
 * read, a missing element leaves its property null.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_005a
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TNFe
    {

        /// <summary>
        /// Written before Signature because it is declared first; null writes no infNFe element.
        /// </summary>
        private TInfNFe infNFeField;

        /// <summary>
        /// The Signature property's own XmlElement namespace puts this element in the signature
        /// namespace while its siblings stay in the NF-e namespace; a Signature element in any
        /// other namespace does not match and leaves this null on read.
        /// </summary>
        private SignatureType signatureField;

        /// <remarks/>
        public TInfNFe infNFe
        {
            // Returns the stored instance itself, so changes made through it show up in the next
            // serialization.
            get
            {
                return this.infNFeField;
            }
            // Stores the reference as given, without a copy; a later change to that object changes
            // this NFe too.
            set
            {
                this.infNFeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            // Null when the NFe had no Signature element, so code reading the digest has to check
            // each link down to DigestValue.
            get
            {
                return this.signatureField;
            }
            // Setting null drops the Signature element from the next write.
            set
            {
                this.signatureField = value;
            }
        }

        /// <remarks/>
        [System.SerializableAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
        public class TInfNFe
        {

            /// <summary>
            /// The declared order is the write order of the sections: ide, emit, dest, retirada,
            /// entrega, total, transp, cobr, infAdic; reordering these properties reorders the
            /// elements.
            /// </summary>
            private TIde ideField;

            /// <summary>
            /// emit and dest have separate section types, but both wrap the same namespace-level
            /// TEndereco type.
            /// </summary>
            private TEmit emitField;

            private TDest destField;

            /// <summary>
            /// Empty type: when present, retirada is read into a TRetirada with nothing kept from
            /// its children.
            /// </summary>
            private TRetirada retiradaField;

            /// <summary>
            /// The element name comes from the property name entrega, not from the type TLocal, so
            /// renaming the property renames the XML element.
            /// </summary>
            private TLocal entregaField;

            /// <summary>
            /// total has three children, ICMSTot, ISSQNtot and retTrib, whose types declare no
            /// members.
            /// </summary>
            private TTotal totalField;

            private TTransp transpField;

            /// <summary>
            /// cobr is the one section here whose mapped child, fat, sits a level deeper; a null
            /// cobr omits both.
            /// </summary>
            private TCobr cobrField;

            /// <summary>
            /// infAdic maps to an empty type, so its contents are skipped on read.
            /// </summary>
            private TInfAdic infAdicField;

            /// <remarks/>
            public TIde ide
            {
                get
                {
                    return this.ideField;
                }
                set
                {
                    this.ideField = value;
                }
            }

            /// <remarks/>
            public TEmit emit
            {
                get
                {
                    return this.emitField;
                }
                set
                {
                    this.emitField = value;
                }
            }

            /// <remarks/>
            public TDest dest
            {
                get
                {
                    return this.destField;
                }
                set
                {
                    this.destField = value;
                }
            }

            /// <remarks/>
            public TRetirada retirada
            {
                get
                {
                    return this.retiradaField;
                }
                set
                {
                    this.retiradaField = value;
                }
            }

            /// <remarks/>
            public TLocal entrega
            {
                get
                {
                    return this.entregaField;
                }
                set
                {
                    this.entregaField = value;
                }
            }

            /// <remarks/>
            public TTotal total
            {
                get
                {
                    return this.totalField;
                }
                set
                {
                    this.totalField = value;
                }
            }

            /// <remarks/>
            public TTransp transp
            {
                get
                {
                    return this.transpField;
                }
                set
                {
                    this.transpField = value;
                }
            }

            /// <remarks/>
            public TCobr cobr
            {
                get
                {
                    return this.cobrField;
                }
                set
                {
                    this.cobrField = value;
                }
            }

            /// <remarks/>
            public TInfAdic infAdic
            {
                get
                {
                    return this.infAdicField;
                }
                set
                {
                    this.infAdicField = value;
                }
            }

            /// <remarks/>
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
            public class TIde
            {

                /// <summary>
                /// dEmi is a plain string, so its text is kept as read and written as set, unlike
                /// dSaiEnt, which the serializer parses as a date.
                /// </summary>
                private string dEmiField;

                /// <summary>
                /// DataType date makes the serializer write only the date part and read back a
                /// value with no time of day; any time set here is dropped on write.
                /// </summary>
                private System.DateTime dSaiEntField;

                /// <summary>
                /// XmlSerializer pairs this flag with dSaiEnt through the Specified suffix: while
                /// false, dSaiEnt is not written at all, and a read sets it true when the element
                /// is present. It starts false, so setting only dSaiEnt writes nothing for it.
                /// </summary>
                private bool dSaiEntSpecifiedField;

                /// <remarks/>
                public string dEmi
                {
                    get
                    {
                        return this.dEmiField;
                    }
                    set
                    {
                        this.dEmiField = value;
                    }
                }

                /// <remarks/>
                [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
                public System.DateTime dSaiEnt
                {
                    get
                    {
                        return this.dSaiEntField;
                    }
                    // Does not touch dSaiEntSpecified; both must be set for the date to be
                    // written.
                    set
                    {
                        this.dSaiEntField = value;
                    }
                }

                /// <remarks/>
                [System.Xml.Serialization.XmlIgnoreAttribute()]
                public bool dSaiEntSpecified
                {
                    // XmlIgnore keeps the flag itself out of the XML; it only decides whether
                    // dSaiEnt appears.
                    get
                    {
                        return this.dSaiEntSpecifiedField;
                    }
                    set
                    {
                        this.dSaiEntSpecifiedField = value;
                    }
                }
            }

            /// <remarks/>
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
            public class TEmit
            {

                /// <summary>
                /// Same TEndereco type as enderDest; the element names differ only through the
                /// property names.
                /// </summary>
                private TEndereco enderEmitField;

                /// <remarks/>
                public TEndereco enderEmit
                {
                    get
                    {
                        return this.enderEmitField;
                    }
                    set
                    {
                        this.enderEmitField = value;
                    }
                }
            }

            /// <remarks/>
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
            public class TDest
            {

                /// <summary>
                /// A null enderDest still writes dest when dest itself is set, just with no address
                /// child.
                /// </summary>
                private TEndereco enderDestField;

                /// <remarks/>
                public TEndereco enderDest
                {
                    get
                    {
                        return this.enderDestField;
                    }
                    set
                    {
                        this.enderDestField = value;
                    }
                }
            }

            /// <remarks/>
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
            public class TRetirada
            {
            }

            /// <remarks/>
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
            public class TLocal
            {
            }

            /// <remarks/>
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
            public class TTotal
            {

                /// <summary>
                /// The property name ICMSTot, not this field name, is the element name, so case
                /// matters: the XML element is ICMSTot.
                /// </summary>
                private TICMSTot iCMSTotField;

                /// <summary>
                /// Written only when not null, after ICMSTot and before retTrib.
                /// </summary>
                private TISSQNtot iSSQNtotField;

                private TRetTrib retTribField;

                /// <remarks/>
                public TICMSTot ICMSTot
                {
                    get
                    {
                        return this.iCMSTotField;
                    }
                    set
                    {
                        this.iCMSTotField = value;
                    }
                }

                /// <remarks/>
                public TISSQNtot ISSQNtot
                {
                    get
                    {
                        return this.iSSQNtotField;
                    }
                    set
                    {
                        this.iSSQNtotField = value;
                    }
                }

                /// <remarks/>
                public TRetTrib retTrib
                {
                    get
                    {
                        return this.retTribField;
                    }
                    set
                    {
                        this.retTribField = value;
                    }
                }

                /// <remarks/>
                [System.SerializableAttribute()]
                [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
                public class TICMSTot
                {
                }

                /// <remarks/>
                [System.SerializableAttribute()]
                [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
                public class TISSQNtot
                {
                }

                /// <remarks/>
                [System.SerializableAttribute()]
                [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
                public class TRetTrib
                {
                }
            }

            /// <remarks/>
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
            public class TTransp
            {

                /// <summary>
                /// transporta, retTransp and veicTransp are written in this order when set; each
                /// one that is null is left out.
                /// </summary>
                private TTransporta transportaField;

                private TRetTransp retTranspField;

                /// <summary>
                /// veicTransp uses the namespace-level TVeiculo instead of a nested type, so that
                /// type can be used elsewhere in this namespace.
                /// </summary>
                private TVeiculo veicTranspField;

                /// <remarks/>
                public TTransporta transporta
                {
                    get
                    {
                        return this.transportaField;
                    }
                    set
                    {
                        this.transportaField = value;
                    }
                }

                /// <remarks/>
                public TRetTransp retTransp
                {
                    get
                    {
                        return this.retTranspField;
                    }
                    set
                    {
                        this.retTranspField = value;
                    }
                }

                /// <remarks/>
                public TVeiculo veicTransp
                {
                    get
                    {
                        return this.veicTranspField;
                    }
                    set
                    {
                        this.veicTranspField = value;
                    }
                }

                /// <remarks/>
                [System.SerializableAttribute()]
                [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
                public class TTransporta
                {
                }

                /// <remarks/>
                [System.SerializableAttribute()]
                [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
                public class TRetTransp
                {
                }
            }

            /// <remarks/>
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
            public class TCobr
            {

                /// <summary>
                /// fat is the only child mapped under cobr; its type declares no members, so a read
                /// keeps only whether fat was present.
                /// </summary>
                private TFat fatField;

                /// <remarks/>
                public TFat fat
                {
                    // Null when cobr had no fat element.
                    get
                    {
                        return this.fatField;
                    }
                    set
                    {
                        this.fatField = value;
                    }
                }

                /// <remarks/>
                [System.SerializableAttribute()]
                [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
                public class TFat
                {
                }
            }

            /// <remarks/>
            [System.SerializableAttribute()]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
            public class TInfAdic
            {
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEndereco
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TVeiculo
    {
    }
}

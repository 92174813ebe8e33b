/*
 * Maps an NFe document for XmlSerializer: the root carries infNFe with the data, and Signature, an
 * element placed in the xmldsig namespace. Under infNFe, ide holds the number and date-time
 * strings, while the other members nest down to classes that map no fields. So an object that is
 * created but not filled still emits an empty element, and a null one emits nothing. Every value
 * is a string or a nested object, and nothing here converts numbers or dates. The closing enum
 * maps its single member to fixed text.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_008b
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [System.Xml.Serialization.XmlRootAttribute("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TNFe
    {

        /// <summary>
        /// The serializer emits infNFe ahead of Signature, the order in which the properties are
        /// declared; a null value drops the element entirely.
        /// </summary>
        private TNFeInfNFe infNFeField;

        /// <summary>
        /// The XmlElement namespace on the property puts the Signature element itself in the
        /// xmldsig namespace, so a Signature element in the NF-e namespace would not be matched on
        /// read.
        /// </summary>
        private SignatureType signatureField;

        /// <remarks/>
        public TNFeInfNFe infNFe
        {
            get
            {
                return this.infNFeField;
            }
            set
            {
                this.infNFeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFe
    {

        /// <summary>
        /// A null ide leaves the element out, but an ide object whose strings are all null still
        /// writes an empty ide element.
        /// </summary>
        private TNFeInfNFeIde ideField;

        /// <remarks/>
        public TNFeInfNFeIde ide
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

        // The NFC-e tree below ide (NFCeSW builds it), in the order of the layout.
        private TNFeInfNFeEmit emitField;
        /// <summary>
        /// Moving one of these lines changes where its element appears in the output, because the
        /// serializer follows member order.
        /// </summary>
        public TNFeInfNFeEmit emit { get { return this.emitField; } set { this.emitField = value; } }
        private TNFeInfNFeDest destField;
        /// <summary>
        /// dest and emit are written independently: each appears only when its own property is
        /// non-null, and setting one does not create the other.
        /// </summary>
        public TNFeInfNFeDest dest { get { return this.destField; } set { this.destField = value; } }
        private TNFeInfNFeTotal totalField;
        public TNFeInfNFeTotal total { get { return this.totalField; } set { this.totalField = value; } }
        private TNFeInfNFeTransp transpField;
        public TNFeInfNFeTransp transp { get { return this.transpField; } set { this.transpField = value; } }
        private TNFeInfNFeCobr cobrField;
        public TNFeInfNFeCobr cobr { get { return this.cobrField; } set { this.cobrField = value; } }
        /// <summary>
        /// infAdic, exporta, compra and cana map to classes without members, so setting one only
        /// adds an empty element of that name, and reading discards whatever the element contains.
        /// </summary>
        private TNFeInfNFeInfAdic infAdicField;
        public TNFeInfNFeInfAdic infAdic { get { return this.infAdicField; } set { this.infAdicField = value; } }
        private TNFeInfNFeExporta exportaField;
        public TNFeInfNFeExporta exporta { get { return this.exportaField; } set { this.exportaField = value; } }
        private TNFeInfNFeCompra compraField;
        public TNFeInfNFeCompra compra { get { return this.compraField; } set { this.compraField = value; } }
        private TNFeInfNFeCana canaField;
        public TNFeInfNFeCana cana { get { return this.canaField; } set { this.canaField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIde
    {
        // The NFC-e number, which NFCeSW.validar requires.
        private string nNFField;
        /// <summary>
        /// Held as a string, so leading zeros or non-digit text pass through unchanged; nothing in
        /// this class checks the value.
        /// </summary>
        public string nNF { get { return this.nNFField; } set { this.nNFField = value; } }

        /// <summary>
        /// Date-times are held as text: the serializer writes whatever string is stored, including
        /// any offset, and reads the text back without parsing it into a DateTime.
        /// </summary>
        private string dhEmiField;

        /// <summary>
        /// Same text handling as dhEmi; null omits dhSaiEnt from the output, while an empty string
        /// writes an empty element.
        /// </summary>
        private string dhSaiEntField;

        /// <remarks/>
        public string dhEmi
        {
            get
            {
                return this.dhEmiField;
            }
            set
            {
                this.dhEmiField = value;
            }
        }

        /// <remarks/>
        public string dhSaiEnt
        {
            get
            {
                return this.dhSaiEntField;
            }
            set
            {
                this.dhSaiEntField = value;
            }
        }
    }

    // The NFC-e tree (NFCeSW.instanciarObjetos) below infNFe.
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeEmit
    {
        /// <summary>
        /// enderEmit is the only mapped member, and TEnderEmi maps none, so a set address writes an
        /// empty enderEmit element, and reading skips any address children.
        /// </summary>
        private TEnderEmi enderEmitField;
        public TEnderEmi enderEmit { get { return this.enderEmitField; } set { this.enderEmitField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEnderEmi
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDest
    {
        /// <summary>
        /// Typed with TEndereco, a separate named type from the issuer's TEnderEmi, although
        /// neither maps any children here.
        /// </summary>
        private TEndereco enderDestField;
        public TEndereco enderDest { get { return this.enderDestField; } set { this.enderDestField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEndereco
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotal
    {
        /// <summary>
        /// Each of the three total groups is optional on write: only non-null ones appear, and each
        /// is an empty element because its class maps no fields.
        /// </summary>
        private TNFeInfNFeTotalICMSTot ICMSTotField;
        public TNFeInfNFeTotalICMSTot ICMSTot { get { return this.ICMSTotField; } set { this.ICMSTotField = value; } }
        private TNFeInfNFeTotalISSQNtot ISSQNtotField;
        public TNFeInfNFeTotalISSQNtot ISSQNtot { get { return this.ISSQNtotField; } set { this.ISSQNtotField = value; } }
        private TNFeInfNFeTotalRetTrib retTribField;
        public TNFeInfNFeTotalRetTrib retTrib { get { return this.retTribField; } set { this.retTribField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalICMSTot
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalISSQNtot
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalRetTrib
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTransp
    {
        /// <summary>
        /// retTransp is declared before transporta, so when both are set retTransp is written
        /// first.
        /// </summary>
        private TNFeInfNFeTranspRetTransp retTranspField;
        public TNFeInfNFeTranspRetTransp retTransp { get { return this.retTranspField; } set { this.retTranspField = value; } }
        /// <summary>
        /// transporta's class maps no children, so reading drops any details inside it and writing
        /// emits an empty element.
        /// </summary>
        private TNFeInfNFeTranspTransporta transportaField;
        public TNFeInfNFeTranspTransporta transporta { get { return this.transportaField; } set { this.transportaField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTranspRetTransp
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTranspTransporta
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCobr
    {
        /// <summary>
        /// cobr wraps only fat; a TNFeInfNFeCobr with fat left null writes cobr with no children.
        /// </summary>
        private TNFeInfNFeCobrFat fatField;
        public TNFeInfNFeCobrFat fat { get { return this.fatField; } set { this.fatField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCobrFat
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeInfAdic
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeExporta
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCompra
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCana
    {
    }

    /// <summary>
    /// The ANP product code (cProdANP).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TProdANP
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("210203001")]
        Item210203001
    }
}

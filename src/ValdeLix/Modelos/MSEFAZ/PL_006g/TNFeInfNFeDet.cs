/*
 * Models one NF-e item for XmlSerializer as a product block and a tax block, where the tax block
 * has one slot each for ICMS, IPI, PIS and COFINS. Each tax slot is an object-typed Item whose
 * XmlElement attributes map an element name to a concrete class. The element read decides the
 * class, and the class assigned decides the element written. Every quantity, price, rate and
 * amount is kept as text, so values pass through unchanged and any numeric parsing or rounding
 * happens in the code that reads them.
 */
namespace ValdeLix.Modelos.MSEFAZ.PL_006g
{

    /// <summary>
    /// An item (det) of the NF-e: its product and its taxes, with the members the item editor
    /// (ProdutoInterfaceSW) and the tax calculation (ProdutoSW.calcularTributos) use.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDet
    {
        /// <summary>
        /// Null until set. A det without prod deserializes with this left null, so callers that
        /// read product fields must check it.
        /// </summary>
        private TNFeInfNFeDetProd prodField;
        /// <summary>
        /// Null when the item has no imposto element, and each of the four tax slots under it can
        /// also be null on its own.
        /// </summary>
        private TNFeInfNFeDetImposto impostoField;

        public TNFeInfNFeDetProd prod { get { return this.prodField; } set { this.prodField = value; } }
        public TNFeInfNFeDetImposto imposto { get { return this.impostoField; } set { this.impostoField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProd
    {
        private string cProdField;
        private string xProdField;
        private string CFOPField;
        private string uComField;
        /// <summary>
        /// Quantities and prices stay as the exact text read or assigned, so 2.5000 keeps its four
        /// decimals, and no culture or precision conversion happens here.
        /// </summary>
        private string qComField;
        private string vUnComField;
        private string vProdField;
        /// <summary>
        /// The taxable unit, quantity and unit price are separate members beside the commercial
        /// ones, so changing uCom, qCom or vUnCom does not update these.
        /// </summary>
        private string uTribField;
        private string qTribField;
        private string vUnTribField;

        public string cProd { get { return this.cProdField; } set { this.cProdField = value; } }
        public string xProd { get { return this.xProdField; } set { this.xProdField = value; } }
        public string CFOP { get { return this.CFOPField; } set { this.CFOPField = value; } }
        public string uCom { get { return this.uComField; } set { this.uComField = value; } }
        public string qCom { get { return this.qComField; } set { this.qComField = value; } }
        public string vUnCom { get { return this.vUnComField; } set { this.vUnComField = value; } }
        public string vProd { get { return this.vProdField; } set { this.vProdField = value; } }
        public string uTrib { get { return this.uTribField; } set { this.uTribField = value; } }
        public string qTrib { get { return this.qTribField; } set { this.qTribField = value; } }
        public string vUnTrib { get { return this.vUnTribField; } set { this.vUnTribField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImposto
    {
        /// <summary>
        /// Members are written in declaration order, so ICMS, IPI, PIS and COFINS appear in that
        /// order under imposto.
        /// </summary>
        private TNFeInfNFeDetImpostoICMS ICMSField;
        private TNFeInfNFeDetImpostoIPI IPIField;
        private TNFeInfNFeDetImpostoPIS PISField;
        private TNFeInfNFeDetImpostoCOFINS COFINSField;

        public TNFeInfNFeDetImpostoICMS ICMS { get { return this.ICMSField; } set { this.ICMSField = value; } }
        public TNFeInfNFeDetImpostoIPI IPI { get { return this.IPIField; } set { this.IPIField = value; } }
        public TNFeInfNFeDetImpostoPIS PIS { get { return this.PISField; } set { this.PISField = value; } }
        public TNFeInfNFeDetImpostoCOFINS COFINS { get { return this.COFINSField; } set { this.COFINSField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMS
    {
        /// <summary>
        /// Holds either a TNFeInfNFeDetImpostoICMSICMS00 or a TNFeInfNFeDetImpostoICMSICMSSN101. On
        /// read, an ICMS00 element yields the first class and ICMSSN101 the second. Any other ICMS
        /// group is not mapped, so the serializer skips it and this stays null.
        /// </summary>
        private object ItemField;

        /// <summary>
        /// Assigning any other class to Item makes serialization throw InvalidOperationException,
        /// because the serializer can't pick an element name for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ICMS00", typeof(TNFeInfNFeDetImpostoICMSICMS00))]
        [System.Xml.Serialization.XmlElementAttribute("ICMSSN101", typeof(TNFeInfNFeDetImpostoICMSICMSSN101))]
        public object Item { get { return this.ItemField; } set { this.ItemField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS00
    {
        /// <summary>
        /// Base, rate and amount are three independent strings. Nothing here keeps vICMS consistent
        /// with vBC and pICMS, so whoever sets one must set the others.
        /// </summary>
        private string vBCField;
        private string pICMSField;
        private string vICMSField;

        public string vBC { get { return this.vBCField; } set { this.vBCField = value; } }
        public string pICMS { get { return this.pICMSField; } set { this.pICMSField = value; } }
        public string vICMS { get { return this.vICMSField; } set { this.vICMSField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN101
    {
        /// <summary>
        /// Only the credit rate and the credit amount exist for this group, and both stay as text.
        /// </summary>
        private string pCredSNField;
        private string vCredICMSSNField;

        public string pCredSN { get { return this.pCredSNField; } set { this.pCredSNField = value; } }
        public string vCredICMSSN { get { return this.vCredICMSSNField; } set { this.vCredICMSSNField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoIPI
    {
        /// <summary>
        /// Only IPITrib is mapped, so on read any other IPI group leaves Item null. For
        /// serialization to succeed, Item must hold a TNFeInfNFeDetImpostoIPIIPITrib or be null.
        /// </summary>
        private object ItemField;

        [System.Xml.Serialization.XmlElementAttribute("IPITrib", typeof(TNFeInfNFeDetImpostoIPIIPITrib))]
        public object Item { get { return this.ItemField; } set { this.ItemField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoIPIIPITrib
    {
        /// <summary>
        /// As in ICMS00, vBC, pIPI and vIPI are unlinked strings, kept consistent only by the code
        /// that fills them.
        /// </summary>
        private string vBCField;
        private string pIPIField;
        private string vIPIField;

        public string vBC { get { return this.vBCField; } set { this.vBCField = value; } }
        public string pIPI { get { return this.pIPIField; } set { this.pIPIField = value; } }
        public string vIPI { get { return this.vIPIField; } set { this.vIPIField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPIS
    {
        /// <summary>
        /// Accepts only PISAliq, and other PIS groups are skipped on read, leaving Item null.
        /// </summary>
        private object ItemField;

        [System.Xml.Serialization.XmlElementAttribute("PISAliq", typeof(TNFeInfNFeDetImpostoPISPISAliq))]
        public object Item { get { return this.ItemField; } set { this.ItemField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISAliq
    {
        private string vBCField;
        private string pPISField;
        private string vPISField;

        public string vBC { get { return this.vBCField; } set { this.vBCField = value; } }
        public string pPIS { get { return this.pPISField; } set { this.pPISField = value; } }
        public string vPIS { get { return this.vPISField; } set { this.vPISField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINS
    {
        /// <summary>
        /// Accepts only COFINSAliq, and other COFINS groups are skipped on read, leaving Item null.
        /// </summary>
        private object ItemField;

        [System.Xml.Serialization.XmlElementAttribute("COFINSAliq", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSAliq))]
        public object Item { get { return this.ItemField; } set { this.ItemField = value; } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSAliq
    {
        /// <summary>
        /// The same base, rate and amount triple as PISAliq, under the COFINS element names.
        /// </summary>
        private string vBCField;
        private string pCOFINSField;
        private string vCOFINSField;

        public string vBC { get { return this.vBCField; } set { this.vBCField = value; } }
        public string pCOFINS { get { return this.pCOFINSField; } set { this.pCOFINSField = value; } }
        public string vCOFINS { get { return this.vCOFINSField; } set { this.vCOFINSField = value; } }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal
{
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlRoot(Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class rodo : System.Object
    {
        private string rNTRCField;
        private string dPrevField;
        private rodoLota lotaField;
        private string cIOTField;
        private rodoOcc[] occField;
        private rodoValePed[] valePedField;
        private rodoVeic[] veicField;
        private rodoLacRodo[] lacRodoField;
        private rodoMoto[] motoField;

        public rodo()
        {
        }

        public string RNTRC
        {
            get { return rNTRCField; }
            set { rNTRCField = value; }
        }

        public string dPrev
        {
            get { return dPrevField; }
            set { dPrevField = value; }
        }

        public rodoLota lota
        {
            get { return lotaField; }
            set { lotaField = value; }
        }

        public string CIOT
        {
            get { return cIOTField; }
            set { cIOTField = value; }
        }

        [XmlElement("occ")]
        public rodoOcc[] occ
        {
            get { return occField; }
            set { occField = value; }
        }

        [XmlElement("valePed")]
        public rodoValePed[] valePed
        {
            get { return valePedField; }
            set { valePedField = value; }
        }

        [XmlElement("veic")]
        public rodoVeic[] veic
        {
            get { return veicField; }
            set { veicField = value; }
        }

        [XmlElement("lacRodo")]
        public rodoLacRodo[] lacRodo
        {
            get { return lacRodoField; }
            set { lacRodoField = value; }
        }

        [XmlElement("moto")]
        public rodoMoto[] moto
        {
            get { return motoField; }
            set { motoField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class rodoOcc : System.Object
    {
        private string serieField;
        private string nOccField;
        private string dEmiField;
        private rodoOccEmiOcc emiOccField;

        public rodoOcc()
        {
        }

        public string serie
        {
            get { return serieField; }
            set { serieField = value; }
        }

        public string nOcc
        {
            get { return nOccField; }
            set { nOccField = value; }
        }

        public string dEmi
        {
            get { return dEmiField; }
            set { dEmiField = value; }
        }

        public rodoOccEmiOcc emiOcc
        {
            get { return emiOccField; }
            set { emiOccField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class rodoOccEmiOcc : System.Object
    {
        private string cNPJField;
        private string cIntField;
        private string ieField;
        private StateCode ufField;
        private string foneField;

        public rodoOccEmiOcc()
        {
        }

        public string CNPJ
        {
            get { return cNPJField; }
            set { cNPJField = value; }
        }

        public string cInt
        {
            get { return cIntField; }
            set { cIntField = value; }
        }

        public string IE
        {
            get { return ieField; }
            set { ieField = value; }
        }

        public StateCode UF
        {
            get { return ufField; }
            set { ufField = value; }
        }

        public string fone
        {
            get { return foneField; }
            set { foneField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class rodoValePed : System.Object
    {
        private string cNPJFornField;
        private string nCompraField;
        private string cNPJPgField;
        private string vValePedField;

        public rodoValePed()
        {
        }

        public string CNPJForn
        {
            get { return cNPJFornField; }
            set { cNPJFornField = value; }
        }

        public string nCompra
        {
            get { return nCompraField; }
            set { nCompraField = value; }
        }

        public string CNPJPg
        {
            get { return cNPJPgField; }
            set { cNPJPgField = value; }
        }

        public string vValePed
        {
            get { return vValePedField; }
            set { vValePedField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class rodoVeic : System.Object
    {
        private string cIntField;
        private string rENAVAMField;
        private string placaField;
        private string taraField;
        private string capKGField;
        private string capM3Field;
        private rodoVeicTpProp tpPropField;
        private rodoVeicTpVeic tpVeicField;
        private rodoVeicTpRod tpRodField;
        private rodoVeicTpCar tpCarField;
        private StateCode ufField;
        private rodoVeicProp propField;

        public rodoVeic()
        {
        }

        public string cInt
        {
            get { return cIntField; }
            set { cIntField = value; }
        }

        public string RENAVAM
        {
            get { return rENAVAMField; }
            set { rENAVAMField = value; }
        }

        public string placa
        {
            get { return placaField; }
            set { placaField = value; }
        }

        public string tara
        {
            get { return taraField; }
            set { taraField = value; }
        }

        public string capKG
        {
            get { return capKGField; }
            set { capKGField = value; }
        }

        public string capM3
        {
            get { return capM3Field; }
            set { capM3Field = value; }
        }

        public rodoVeicTpProp tpProp
        {
            get { return tpPropField; }
            set { tpPropField = value; }
        }

        public rodoVeicTpVeic tpVeic
        {
            get { return tpVeicField; }
            set { tpVeicField = value; }
        }

        public rodoVeicTpRod tpRod
        {
            get { return tpRodField; }
            set { tpRodField = value; }
        }

        public rodoVeicTpCar tpCar
        {
            get { return tpCarField; }
            set { tpCarField = value; }
        }

        public StateCode UF
        {
            get { return ufField; }
            set { ufField = value; }
        }

        public rodoVeicProp prop
        {
            get { return propField; }
            set { propField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class rodoVeicProp : System.Object
    {
        private string itemField;
        private ItemChoiceType itemElementNameField;
        private string rNTRCField;
        private string xNomeField;
        private string ieField;
        private StateCode ufField;
        private rodoVeicPropTpProp tpPropField;

        public rodoVeicProp()
        {
        }

        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
        {
            get { return itemField; }
            set { itemField = value; }
        }

        [XmlIgnore()]
        public ItemChoiceType ItemElementName
        {
            get { return itemElementNameField; }
            set { itemElementNameField = value; }
        }

        public string RNTRC
        {
            get { return rNTRCField; }
            set { rNTRCField = value; }
        }

        public string xNome
        {
            get { return xNomeField; }
            set { xNomeField = value; }
        }

        public string IE
        {
            get { return ieField; }
            set { ieField = value; }
        }

        public StateCode UF
        {
            get { return ufField; }
            set { ufField = value; }
        }

        public rodoVeicPropTpProp tpProp
        {
            get { return tpPropField; }
            set { tpPropField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class rodoLacRodo : System.Object
    {
        private string nLacreField;

        public rodoLacRodo()
        {
        }

        public string nLacre
        {
            get { return nLacreField; }
            set { nLacreField = value; }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public class rodoMoto : System.Object
    {
        private string xNomeField;
        private string cPFField;

        public rodoMoto()
        {
        }

        public string xNome
        {
            get { return xNomeField; }
            set { xNomeField = value; }
        }

        public string CPF
        {
            get { return cPFField; }
            set { cPFField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum rodoLota
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    public enum StateCode
    {
        AC,
        AL,
        AM,
        AP,
        BA,
        CE,
        DF,
        ES,
        GO,
        MA,
        MG,
        MS,
        MT,
        PA,
        PB,
        PE,
        PI,
        PR,
        RJ,
        RN,
        RO,
        RR,
        RS,
        SC,
        SE,
        SP,
        TO,
        EX
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum rodoVeicTpProp
    {
        P,
        T
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum rodoVeicTpVeic
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum rodoVeicTpRod
    {
        [XmlEnum("00")]
        Item00,
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("05")]
        Item05,
        [XmlEnum("06")]
        Item06
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum rodoVeicTpCar
    {
        [XmlEnum("00")]
        Item00,
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("05")]
        Item05
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", AnonymousType = true)]
    public enum rodoVeicPropTpProp
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF
    }
}

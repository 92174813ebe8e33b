/*
 * Pairs a batch record, NFCeLoteSW, with its NFCeSW document and exposes their fields as flat
 * read-only properties that forward to one or the other. Only LoteSW, NFCeSW and versaoSchema are
 * writable; the forwarding properties carry XmlIgnore.
 */
using System;
using System.Xml.Serialization;
using ValdeLix.Modelos.SELVARO;

namespace MelraRex.Modelos.SELVARO
{
    [Serializable()]
    public class NFCeLoteNFCeSW
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; this one leaves LoteSW and
        /// NFCeSW null, so every forwarding getter throws NullReferenceException until both are
        /// set.
        /// </summary>
        public NFCeLoteNFCeSW() { }

        /// <summary>
        /// Builds both parts with the same version string and stores it, keeping the three in step
        /// at creation.
        /// </summary>
        public NFCeLoteNFCeSW(string versaoSchema)
        {
            LoteSW = new NFCeLoteSW(versaoSchema);
            NFCeSW = new NFCeSW(versaoSchema);
            this.versaoSchema = versaoSchema;
        }

        public NFCeLoteSW LoteSW { get; set; }

        public NFCeSW NFCeSW { get; set; }

        public string versaoSchema { get; set; }

        /// <summary>
        /// Batch status, receipt number and return codes come from LoteSW.
        /// </summary>
        [XmlIgnore]
        public bool consultaPendente { get { return LoteSW.consultaPendente; } }

        [XmlIgnore]
        public string nRec { get { return LoteSW.nRec; } }

        [XmlIgnore]
        public string tpAmb { get { return LoteSW.tpAmb; } }

        [XmlIgnore]
        public DateTime RetEnviNFCedhRecbto { get { return LoteSW.RetEnviNFCedhRecbto; } }

        [XmlIgnore]
        public string RetEnviNFCecStat { get { return LoteSW.RetEnviNFCecStat; } }

        [XmlIgnore]
        public string RetEnviNFCexMotivo { get { return LoteSW.RetEnviNFCexMotivo; } }

        [XmlIgnore]
        public string RetConsReciNFCecStat { get { return LoteSW.RetConsReciNFCecStat; } }

        [XmlIgnore]
        public string RetConsReciNFCexMotivo { get { return LoteSW.RetConsReciNFCexMotivo; } }

        /// <summary>
        /// Key, series, number, dates, protocol and print flag come from NFCeSW; the values are
        /// read live, so changes to NFCeSW show up here at once.
        /// </summary>
        [XmlIgnore]
        public string chNFCe { get { return NFCeSW.chNFCe; } }

        [XmlIgnore]
        public string Serie { get { return NFCeSW.Serie; } }

        [XmlIgnore]
        public string Numero { get { return NFCeSW.Numero; } }

        [XmlIgnore]
        public string CnpjCpfDestinatario { get { return NFCeSW.CnpjCpfDestinatario; } }

        [XmlIgnore]
        public string UF { get { return NFCeSW.UF; } }

        [XmlIgnore]
        public DateTime DataEmissao { get { return NFCeSW.DataEmissao; } }

        [XmlIgnore]
        public DateTime DataAutorizacao { get { return NFCeSW.DataAutorizacao; } }

        [XmlIgnore]
        public DateTime DataInclusao { get { return NFCeSW.DataInclusao; } }

        [XmlIgnore]
        public string nProtProtNFCe { get { return NFCeSW.nProtProtNFCe; } }

        [XmlIgnore]
        public bool DanfeImpresso { get { return NFCeSW.DanfeImpresso; } }

        [XmlIgnore]
        public int TipoEmissao { get { return NFCeSW.TipoEmissao; } }

        [XmlIgnore]
        public int TipoAmbiente { get { return NFCeSW.TipoAmbiente; } }

        [XmlIgnore]
        public string NFCeHash { get { return NFCeSW.NFCeHash; } }

    }
}

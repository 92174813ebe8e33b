/*
 * Holds default values used when importing documents. The root OpcoesPredefinidasSW has one
 * optional set for each of NFe, NFSe and CTe, and its constructor creates none of them, so each
 * starts as null. Most values are strings copied as-is, and nothing here parses or validates them.
 */
using System;
using LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Classe responsável por fornecer valores genéricos e de uso comum, especificos para os campos da NFe para uso ao importar as notas.
    /// </summary>
    [Serializable]
    public class OpcoesPredefinidasSW
    {
        public OpcoesPredefinidasSW()
        {
        }
        /// <summary>
        /// Null until assigned; callers must check each of the three sets before reading its
        /// fields.
        /// </summary>
        public OpcoesPredefinidasNFeSW OpcoesPredefinidasNFe { get; set; }
        public OpcoesPredefinidasNFSeSW OpcoesPredefinidasNFSe { get; set; }
        public OpcoesPredefinidasCTeSW OpcoesPredefinidasCTe { get; set; }
    }

    /// <summary>
    /// Classe responsável por abrigar os valores das opções pre-definidas de NFSe
    /// </summary>
    [Serializable]
    public class OpcoesPredefinidasNFSeSW
    {
        public OpcoesPredefinidasNFSeSW()
        {
        }
        public string ItemListaServico { get; set; }
        public string Aliquota { get; set; }
        public string NaturezaOperacao { get; set; }
        public string CodTributacaoMunicipio { get; set; }
        public string RegimeEspecial { get; set; }
        /// <summary>
        /// The only int among the NFSe options, so it defaults to 0 rather than null.
        /// </summary>
        public int IssRetido { get; set; }
    }
    /// <summary>
    /// Classe responsável por abrigar os valores das opções pre-definidas da NFe
    /// </summary>
    [Serializable]
    public class OpcoesPredefinidasNFeSW
    {
        public OpcoesPredefinidasNFeSW()
        {
        }
        public string natOp { get; set; }
        public string tpNFe { get; set; }
        public string indPag { get; set; }
        public string indPres { get; set; }
        public string finNFe { get; set; }
        /// <summary>
        /// A plain bool, false by default, so dates are informed unless this is set to true.
        /// </summary>
        public bool naoInformarData { get; set; }
        public string modFrete { get; set; }
        public string tpImp { get; set; }
        public string tpEmis { get; set; }
        public string tCfop { get; set; }

        /// <summary>
        /// Nullable: null means no contingency date/time was set, as distinct from
        /// DateTime.MinValue. xJust is stored independently and is not checked against it.
        /// </summary>
        public DateTime? dhCont { get; set; }
        public string xJust { get; set; }

        /// <summary>
        /// Defaults to 0 when not set; nothing here checks that the code exists.
        /// </summary>
        public int codTransportadora { get; set; }
        /// <summary>
        /// May be null, in which case there are no tax-total defaults.
        /// </summary>
        public OpcoesPredefinidasNFeSWTributos tributos { get; set; }
    }

    [Serializable]
    public class OpcoesPredefinidasCTeSW
    {
        public OpcoesPredefinidasCTeSW()
        {
        }
        public string natOp { get; set; }
        public string CFOP { get; set; }
        public string forPag { get; set; }
        public string toma { get; set; }

        // Para observações.
        public string xObs { get; set; }
        public string infAdFisco { get; set; }

        /// <summary>
        /// May be null or empty; each element holds one insurance entry.
        /// </summary>
        public OpcoesPredefinidasCTeSWInfSeguro[] seg { get; set; }
    }

    [Serializable]
    public class OpcoesPredefinidasCTeSWInfSeguro
    {
        public OpcoesPredefinidasCTeSWInfSeguro()
        {
        }

        public string xSeg { get; set; }
        public string nApol { get; set; }
        public string nAver { get; set; }
        public string vCarga { get; set; }
        public string respSeg { get; set; }
    }
    [Serializable]
    public class OpcoesPredefinidasNFeSWTributos
    {
        public OpcoesPredefinidasNFeSWTributos()
        {
        }
        public bool InformarTotalTributos { get; set; }
        /// <summary>
        /// The calculation mode is the tpCalcTotTrib enum, while the rate pTotTrib stays a string
        /// with no numeric check.
        /// </summary>
        public tpCalcTotTrib TpCalcTotTrib { get; set; }
        public string pTotTrib { get; set; }
    }
}

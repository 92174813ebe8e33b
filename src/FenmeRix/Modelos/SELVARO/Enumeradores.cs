/*
 * Enums that describe CT-e filter columns, layout versions and modal kinds, plus one extension
 * method that reads labels from an enum member's Description attribute through getAttribute from
 * LibrarySW.Extensoes. No member has an explicit value, so each is numbered from zero in
 * declaration order.
 */
using System;
using System.ComponentModel;
using LibrarySW.Extensoes;

namespace FenmeRix.Modelos.SELVARO
{
    /// <summary>
    /// Filter members carry "source ; column ; label" in their Description, as in ValdeLix.
    /// </summary>
    public enum cteFilterBy
    {
        /// <summary>
        /// Reordering or inserting members shifts the numeric value of every member after them,
        /// which matters wherever a value is stored as a number.
        /// </summary>
        [Description("CTe ; nCT ; Número")]
        Número,
        [Description("CTe ; serie ; Série")]
        Série,
        [Description("CTe ; dhEmi ; Data_Emissão")]
        DataEmissao,
        [Description("CTe ; codCTeStatus ; Status")]
        Status,
        [Description("CTe ; CNPJCPF ; CNPJ_CPF_Destinatário")]
        CnpjCpfDestinatario,
        [Description("CTe ; UF ; UF_Destinatário")]
        UfDestinatario,
        [Description("CTe ; chCTe ; Chave_Acesso")]
        ChaveAcesso
    }

    public enum cteInutilizaFilterBy
    {
        [Description("InutilizacaoCTe ; serie ; Série")]
        Serie,
        [Description("InutilizacaoCTe ; nCTIni ; Número_Inicial")]
        NumeroInicial,
        [Description("InutilizacaoCTe ; nCTFin ; Número_Final")]
        NumeroFinal,
        [Description("InutilizacaoCTe ; dhRecbto ; Data_Inutilização")]
        DataRecebimento
    }

    public enum motoristaFilterBy
    {
        [Description("motorista ; xNome ; Nome")]
        Nome,
        [Description("motorista ; CPF ; CPF")]
        CPF
    }

    public enum veiculoFilterBy
    {
        [Description("veiculo ; Placa ; Placa")]
        Placa,
        [Description("veiculo ; Renavam ; Renavam")]
        Renavam
    }

    public enum veiculoBarcaFilterBy
    {
        [Description("veiculoBarca ; xNavio ; Navio")]
        Navio,
        [Description("veiculoBarca ; irin ; IRIN")]
        Irin
    }

    /// <summary>
    /// CT-e layout versions: label 0 is the schema namespace segment, label 1 the document version.
    /// </summary>
    public enum versaoCTeSefazSchema
    {
        /// <summary>
        /// Worked example with the label layout above: versaoPL_104c.toStrXml() asks for label 0,
        /// PL_CTe_104c, and toStrXml(1) asks for label 1, 1.04.
        /// </summary>
        [Description("PL_CTe_104c ; 1.04")]
        versaoPL_104c,
        [Description("PL_CTe_200a ; 2.00")]
        versaoPL_200a
    }

    public enum versaoCTeSefaz
    {
        [Description("1.04")]
        versao104,
        [Description("2.00")]
        versao200
    }

    public enum webserviceDiferenca
    {
        TCTe_infCTe_Items_infCTeNorm
    }

    /// <summary>
    /// These members carry no Description attribute; only their names and the values 0 (Aéreo) to 5
    /// (Multimodal) identify them.
    /// </summary>
    public enum CTeModalTipo
    {
        Aéreo,
        Aquaviário,
        Dutoviário,
        Ferroviário,
        Rodoviário,
        Multimodal
    }

    public static class EnumeradoresCTe
    {
        /// <summary>
        /// Label i of the member's Description, as the XML carries it.
        /// </summary>
        public static string toStrXml(this Enum valor, int i = 0)
        {
            // Delegates to getAttribute with the same index, and i defaults to 0. For example,
            // cteFilterBy.DataEmissao.toStrXml() asks for label 0 of "CTe ; dhEmi ; Data_Emissão".
            return valor.getAttribute(i);
        }
    }
}

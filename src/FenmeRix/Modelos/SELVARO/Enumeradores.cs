using System.ComponentModel;

namespace FenmeRix.Modelos.SELVARO
{
    /// <summary>
    /// Filter members carry "source ; column ; label" in their Description, as in ValdeLix.
    /// </summary>
    public enum cteFilterBy
    {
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
}

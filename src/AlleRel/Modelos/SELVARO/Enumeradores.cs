using System.ComponentModel;

namespace AlleRel.Modelos.SELVARO
{
    /// <summary>
    /// Filter members carry "source ; column ; label" in their Description, as in ValdeLix.
    /// </summary>
    public enum nfseFilterBy
    {
        [Description("NFSe ; NumeroNFSe ; Número")]
        Número,
        [Description("NFSe ; NumeroRPS ; Número_RPS")]
        NumeroRPS,
        [Description("NFSe ; Serie ; Série")]
        Série,
        [Description("NFSe ; DataEmissao ; Data_Emissão")]
        DataEmissao,
        [Description("NFSe ; codNFSeStatus ; Status")]
        Status,
        [Description("NFSe ; CnpjCpfTomador ; CNPJ_CPF_Tomador")]
        CnpjCpfTomador
    }
}

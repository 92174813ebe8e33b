using System.ComponentModel;

namespace PrivoNo.Modelos.SELVARO
{
    /// <summary>
    /// Filter members carry "source ; column ; label" in their Description, as in ValdeLix.
    /// </summary>
    public enum mdfeFilterBy
    {
        [Description("MDFe ; nMDF ; Número")]
        Número,
        [Description("MDFe ; serie ; Série")]
        Série,
        [Description("MDFe ; dhEmi ; Data_Emissão")]
        DataEmissao,
        [Description("MDFe ; codMDFeStatus ; Status")]
        Status,
        [Description("MDFe ; chMDFe ; Chave_Acesso")]
        ChaveAcesso
    }

    /// <summary>
    /// The MDF-e layout versions; label 0 is the version string the callers pass.
    /// </summary>
    public enum versaoMDFeSefazSchema
    {
        [Description("PL_MDFe_100a")]
        versaoPL_100a
    }

    public enum TipoEvento
    {
        Cancelamento,
        Encerramento,
        InclusaoCondutor,
        RegistroPassagem
    }

    /// <summary>
    /// The transport modes; the member name is the configuration key of the mode's schema file.
    /// </summary>
    public enum MDFeModalTipo
    {
        Rodoviário,
        Aéreo,
        Aquaviário,
        Ferroviário
    }
}

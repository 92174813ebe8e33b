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
}

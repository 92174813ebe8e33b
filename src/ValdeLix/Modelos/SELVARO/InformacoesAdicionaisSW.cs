using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The additional information of the settings (ConfiguracaoSW.InfCpl).
    /// </summary>
    [Serializable]
    public class InformacoesAdicionaisSW
    {
    }
}

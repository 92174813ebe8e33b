using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The additional information of the settings (ConfiguracaoSW.InfCpl); no code reads its members yet.
    /// </summary>
    [Serializable]
    public class InformacoesAdicionaisSW
    {
    }
}

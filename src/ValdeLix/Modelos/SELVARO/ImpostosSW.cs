using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// One tax of the settings (ConfiguracaoSW.Impostos).
    /// </summary>
    [Serializable]
    public class ImpostosSW
    {
    }
}

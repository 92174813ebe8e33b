using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// One tax of the settings (ConfiguracaoSW.Impostos); no code reads its members yet.
    /// </summary>
    [Serializable]
    public class ImpostosSW
    {
    }
}

using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The issuer sent in the NFC-e activation envelope (AtivacaoEmitenteSW).
    /// </summary>
    [Serializable]
    public class EmitenteSW
    {
    }
}

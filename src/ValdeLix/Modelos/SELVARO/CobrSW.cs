using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The billing group of the invoice (CobrancaSW.cobr).
    /// </summary>
    [Serializable]
    public class CobrSW
    {
    }
}

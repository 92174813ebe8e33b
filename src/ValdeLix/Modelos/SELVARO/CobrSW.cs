using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The billing group of the invoice (CobrancaSW.cobr); no code reads its members yet.
    /// </summary>
    [Serializable]
    public class CobrSW
    {
    }
}

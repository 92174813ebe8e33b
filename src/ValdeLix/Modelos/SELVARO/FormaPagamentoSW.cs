using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The payment form of a charge or sale (CobrancaSW, VendaSW); no code reads its members yet.
    /// </summary>
    [Serializable]
    public class FormaPagamentoSW
    {
    }
}

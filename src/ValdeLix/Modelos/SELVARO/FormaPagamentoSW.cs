using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The payment form of a charge or sale (CobrancaSW, VendaSW).
    /// </summary>
    [Serializable]
    public class FormaPagamentoSW
    {
    }
}

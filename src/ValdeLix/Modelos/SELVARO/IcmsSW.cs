using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The product's ICMS settings (ProdutoSW.ICMS), beside IpiSW, PisSW and CofinsSW.
    /// </summary>
    [Serializable]
    public class IcmsSW
    {
    }
}

using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The product's ICMS settings (ProdutoSW.ICMS), beside IpiSW, PisSW and CofinsSW; no code reads its members yet.
    /// </summary>
    [Serializable]
    public class IcmsSW
    {
    }
}

using System;

namespace FenmeRix.Modelos.SELVARO
{
    /// <summary>
    /// Owner of a CT-e vehicle; CTeVeiculoSW creates it empty.
    /// </summary>
    [Serializable]
    public class CTePropVeicSW
    {
    }
}

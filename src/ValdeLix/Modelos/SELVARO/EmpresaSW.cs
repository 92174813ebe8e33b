using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The company of the settings (ConfiguracaoSW.Empresa).
    /// </summary>
    [Serializable]
    public class EmpresaSW
    {
    }
}

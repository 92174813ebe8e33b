using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The company of the settings (ConfiguracaoSW.Empresa); no code reads its members yet.
    /// </summary>
    [Serializable]
    public class EmpresaSW
    {
    }
}

using System;

namespace Modelos
{
    /// <summary>
    /// The automatic registration options of the NF-e settings (ConfiguracaoSW.CadastroAutomatico).
    /// </summary>
    [Serializable]
    public class CadastroAutomaticoSW
    {
    }
}

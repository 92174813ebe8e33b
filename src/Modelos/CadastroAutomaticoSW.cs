using System;

namespace Modelos
{
    /// <summary>
    /// The automatic registration options of the NF-e settings (ConfiguracaoSW.CadastroAutomatico); no code reads its members yet.
    /// </summary>
    [Serializable]
    public class CadastroAutomaticoSW
    {
    }
}

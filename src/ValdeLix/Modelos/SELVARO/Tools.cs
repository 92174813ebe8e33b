using System.Resources;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// The texts of the NF-e messages, read from Tools.resx (embedded in the assembly).
    /// </summary>
    internal static class Tools
    {
        internal static readonly ResourceManager rm = new ResourceManager(typeof(Tools));
    }
}

using System.ComponentModel;

namespace MelraRex.Modelos.SELVARO
{
    /// <summary>
    /// The NFC-e layout versions; the Description is the version text (label 1 of the
    /// versaoSchemaSEFAZ members).
    /// </summary>
    public enum versaoNFCeSEFAZ
    {
        [Description("3.10")]
        versao310
    }
}

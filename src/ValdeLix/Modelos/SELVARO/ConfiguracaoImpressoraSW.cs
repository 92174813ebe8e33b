/*
 * Serializable holder for one printer setting, which stays at the TipoImpressora enum's zero value
 * until assigned.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class ConfiguracaoImpressoraSW
    {
        #region ConfiguracaoImpressora

        public ConfiguracaoImpressoraSW() { }

        public TipoImpressora TipoImpressao { get; set;  } 

        #endregion
    }
}

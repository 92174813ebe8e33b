/*
 * Serializable settings classes. ConfiguracaoCobrancaSW holds a list of dated charge items,
 * ConfiguracaoManifestacaoSW pairs a SEFAZ query block with an e-mail query block, and
 * ConfiguracaoFreteSW holds one freight mode string. Only the billing class and its items set
 * anything in their constructors; the rest start with language defaults.
 */
using System;
using System.Collections.Generic;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class ConfiguracaoCobrancaSW
    {
        public ConfiguracaoCobrancaSW()
        {
            // The list is created here so callers can Add items right away, though the public
            // setter can still replace it with null.
            this.Items = new List<ItemConfiguracaoCobrancaSW>();
        }

        public List<ItemConfiguracaoCobrancaSW> Items { get; set; }
    }

    [Serializable]
    public class ConfiguracaoManifestacaoSW
    {
        public ConfiguracaoManifestacaoSW() { }

        /// <summary>
        /// Both blocks start null, so reading ConsultaSefaz.NSU on a new instance throws
        /// NullReferenceException until the blocks are assigned.
        /// </summary>
        public ConfigConsSefazSW ConsultaSefaz { get; set; }

        public ConfigConsEmailSW ConsultaEmail { get; set; }
    }

    [Serializable]
    public class ConfigConsSefazSW
    {
        #region ConfiguracaoSEFAZ

        public ConfigConsSefazSW() { }

        public long NSU { get; set; }

        public int IntervaloConsulta { get; set; }

        public int PesquisarNFe { get; set; }

        public int PesquisarEmissor { get; set; }
        #endregion
    }

    [Serializable]
    public class ConfigConsEmailSW
    {
        public ConfigConsEmailSW() { }

        public bool ConsultarEmail { get; set; }

        public int ProtocoloRecebimento { get; set; }

        public string ServidorIP { get; set; }

        /// <summary>
        /// Held as text, unlike Email.Porta, which is an int, so whoever uses it must parse it.
        /// </summary>
        public string ServidorPorta { get; set; }

        public bool ExigirSSL { get; set; }

        public string EmailUsuario { get; set; }

        public string EmailSenha { get; set; }

        public int IntervaloConsulta { get; set; }

        public bool ExcluirEmails { get; set; }
    }

    [Serializable]
    public class ConfiguracaoFreteSW
    {
        public ConfiguracaoFreteSW() { }
        public string ModFrete { get; set; }
    }

    [Serializable]
    public class ItemConfiguracaoCobrancaSW
    {
        public ItemConfiguracaoCobrancaSW()
        {
            // A new item reports percentage calculation for both charges and a monthly period,
            // while Multa and Juros stay 0 and DataVigencia stays DateTime.MinValue.
            this.TipoJuros = TipoCalculoCobranca.PERCENTUAL;
            this.TipoMulta = TipoCalculoCobranca.PERCENTUAL;
            this.Periodo = PeriodoCalculoCobranca.MENSAL;
        }

        public decimal Multa { get; set; }

        public decimal Juros { get; set; }

        public TipoCalculoCobranca TipoJuros { get; set; }

        public TipoCalculoCobranca TipoMulta { get; set; }

        public System.DateTime DataVigencia { get; set; }

        public PeriodoCalculoCobranca Periodo { get; set; } 
    }
}

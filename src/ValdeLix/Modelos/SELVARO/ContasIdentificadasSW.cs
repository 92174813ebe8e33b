/*
 * Serializable holder of three strings: an account code, its description and an operation type.
 * Each is exposed through a get/set property with no conversion or validation.
 */
using System;
using doLibrary = LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    #region Documentação JavaDoc

    /// <summary>
    /// 
    /// <para>Nome da Classe: ContasIdentificadasSW.cs</para>
    /// <para>Descrição: Classe de tipos de contas identificadas do SIAF</para>
    /// 
    /// </summary>
    #endregion Documentação JavaDoc

    [Serializable]
    public class ContasIdentificadasSW
    {
        private string sCodigoConta;
        private string sDescConta;
        /// <summary>
        /// Stored as free text, so any string, empty or null, passes through unchanged.
        /// </summary>
        private string sTipoOperacao;

        #region Propriedades
        public string CodigoConta
        {
            get { return this.sCodigoConta; }
            set { this.sCodigoConta = value; }
        }
        public string DescConta
        {
            get { return this.sDescConta; }
            set { this.sDescConta = value; } 
        }
        public string TipoOperacao
        {
            get { return this.sTipoOperacao; }
            set { this.sTipoOperacao = value; }
        }
        #endregion
    }
}

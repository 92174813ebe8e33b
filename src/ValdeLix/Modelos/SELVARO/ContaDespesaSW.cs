/*
 * Holds an account code and its description as two plain strings in a serializable class. Each
 * property reads and writes its backing field directly, with no checks.
 */
using doLibrary = LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    #region Documentação JavaDoc

    /// <summary>
    /// 
    /// <para>Nome da Classe: ContaDespesaSW.cs</para>
    /// <para>Descrição: Classe de contas de despesa</para>
    /// 
    /// </summary>
    #endregion Documentação JavaDoc

    [System.Serializable]
    public class ContaDespesaSW
    {
        /// <summary>
        /// Both fields stay null until set, since no constructor or initializer assigns them.
        /// </summary>
        private string sCodigoConta;
        private string sDescConta;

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
        #endregion //Propriedades
    }
}

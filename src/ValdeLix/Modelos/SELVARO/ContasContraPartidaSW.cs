/*
 * Serializable data holder that pairs an account's numeric plan code, description and number with
 * a BancoSW value. Each property passes straight through to its field, so validation and null
 * handling fall to callers.
 */
using libDLL = LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    #region Documentação JavaDoc

    /// <summary>
    /// 
    /// <para>Nome da Classe: ContasContraPartidaSW.cs</para>
    /// <para>Descrição: Classe de contas contra partida do SIAF</para>
    /// 
    /// </summary>
    #endregion Documentação JavaDoc

    [System.Serializable]
    public class ContasContraPartidaSW
    {
        #region Campos

        /// <summary>
        /// Defaults to 0 until set; nothing here rejects zero or negative codes.
        /// </summary>
        private int _codPlConta;

        private BancoSW _Banco;
        private string _DescConta;
        private string _Nro_Conta;

        #endregion

        #region Propriedades

        public BancoSW Banco {
            get { return _Banco; }
            set { _Banco = value; }
        }
        public int codPlConta {
            get { return _codPlConta; }
            set { _codPlConta = value; }
        }
        public string DescConta {
            get { return _DescConta; }
            set { _DescConta = value; }
        }
        public string Nro_Conta {
            get { return _Nro_Conta; }
            set { _Nro_Conta = value; }
        }

        #endregion
    }
}

using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Classe responsável por tratar os dados de cada plano de contas para pagamento de nota fiscal conforme padrão da tabela SEFAZ.
    /// </summary>
    [Serializable]
    public class PlanodeContasSW
    {
        /// <summary>
        /// Account number is a string so any formatting it carries, such as dots, is kept.
        /// </summary>
        private string _NumConta;
        private string _DescConta;

        public PlanodeContasSW()
        {
        }

        public string NumConta
        {
            get
            {
                return _NumConta;
            }
            set
            {
                _NumConta = value;
            }
        }

        public string DescConta
        {
            get
            {
                return _DescConta;
            }
            set
            {
                _DescConta = value;
            }
        }
    }
}

using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa uma carteira na interface myssoftware.
    /// </summary>
    [Serializable]
    public class CarteiraSW
    {
        /// <summary>
        /// A new wallet has code 0 and an empty number, not null, so string checks on
        /// Numerocarteira do not need a null test unless null is set later.
        /// </summary>
        private int _codCarteira;
        private string _numerocarteira;

        /// <summary>
        /// Inicializa uma nova instância da classe CarteiraSW.
        /// </summary>
        public CarteiraSW()
        {
            _codCarteira = 0;
            _numerocarteira = "";
        }

        /// <summary>
        /// Obtém ou define o número da carteira.
        /// </summary>
        public string Numerocarteira
        {
            get { return _numerocarteira; }
            set { _numerocarteira = value; }
        }

        /// <summary>
        /// Obtém ou define o código da carteira.
        /// </summary>
        public int CodCarteira
        {
            get { return _codCarteira; }
            set { _codCarteira = value; }
        }
    }
}

using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa o banco na interface my software.
    /// </summary>
    [Serializable]
    public class BancoSW
    {
        /// <summary>
        /// _carteira is not set in the constructor, so Carteira stays null until assigned. The
        /// other fields start at 0, an empty string or false.
        /// </summary>
        private int _codBanco;
        private int _codigo;
        private string _nomebanco;
        private CarteiraSW _carteira;
        private bool _padrao;
        /// <summary>
        /// Inicializa uma nova instância da classe BancoSW.
        /// </summary>
        public BancoSW()
        {
            // Zero codes and an empty name mark a bank that has not been filled in yet. Padrao
            // starts false, so a new instance is never the default bank.
            _codBanco = 0;
            _codigo = 0;
            _nomebanco = "";
            _padrao = false;
        }

        /// <summary>
        /// Obtém ou define o CódBanco.
        /// </summary>
        public int CodBanco
        {
            get { return _codBanco; }
            set { _codBanco = value; }
        }
        /// <summary>
        /// Obtém ou define o Código.
        /// </summary>
        public int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        /// <summary>
        /// Obtém ou define o Nome do banco.
        /// </summary>
        public string NomeBanco
        {
            get { return _nomebanco; }
            set { _nomebanco = value; }
        }
        /// <summary>
        /// Obtém ou define a carteira utilizada pelo banco.
        /// </summary>
        public CarteiraSW Carteira
        {
            get { return _carteira; }
            set { _carteira = value; }
        }

        /// <summary>
        /// Obtém ou define o booleano informando se é o banco padrão.
        /// </summary>
        public Boolean Padrao
        {
            get { return _padrao; }
            set { _padrao = value; }
        }
    }
}

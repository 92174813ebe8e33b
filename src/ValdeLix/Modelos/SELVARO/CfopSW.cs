using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa um CFOP na interface my software.
    /// </summary>
    [Serializable]
    public class CfopSW
    {
        private string _CFOP;
        private ContasIdentificadasSW _Conta;
        private bool _BaixarEstoque;

        /// <summary>
        /// Inicializa uma instância da classe CfopSW.
        /// </summary>
        public CfopSW()
        {
            // A new CFOP has an empty code and a non-null Conta, so Conta members can be read at
            // once.
            this._CFOP = "";
            this._Conta = new ContasIdentificadasSW();
            // Stock is lowered by default. A CFOP that must not move stock has to set
            // BaixarEstoque to false explicitly.
            this._BaixarEstoque = true;
        }

        /// <summary>
        /// Obtém ou define o CFOP.
        /// </summary>
        public string CFOP
        {
            get { return _CFOP; }
            set { _CFOP = value; }
        }

        /// <summary>
        /// Obtém ou define o objeto de ContasIdentificadas.
        /// </summary>
        public ContasIdentificadasSW Conta
        {
            get { return _Conta; }
            set { _Conta = value; }
        }

        /// <summary>
        /// Obtém ou define Se baixa estoque ou não.
        /// </summary>
        public bool BaixarEstoque
        {
            get { return _BaixarEstoque; }
            set { _BaixarEstoque = value; }
        }
    }
}

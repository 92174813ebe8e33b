using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa a cobranca na interface my software.
    /// </summary>
    [Serializable]
    public class CobrancaSW
    {
        /// <summary>
        /// Inicializa uma nova instância da classe Cobranca.
        /// </summary>
        public CobrancaSW()
        {
            // All four parts are created up front, so a new charge never returns null for
            // Vendedor, FormaPagamento, ContaDespesa or cobr. The setters still accept null.
            this.oContaDespesa = new ContaDespesaSW();
            this.oVendedor = new VendedorSW();
            this.oFormaPagamento = new FormaPagamentoSW();
            this.oCobr = new CobrSW();
        }
        private ContaDespesaSW oContaDespesa;
        private VendedorSW oVendedor;
        private FormaPagamentoSW oFormaPagamento;
        private CobrSW oCobr;
        
        /// <summary>
        /// Obtém ou define o Vendedor.
        /// </summary>
        public VendedorSW Vendedor
        {
            get { return oVendedor; }
            set { oVendedor = value; }
        }

        /// <summary>
        /// Obtém ou define a forma do pagamento.
        /// </summary>
        public FormaPagamentoSW FormaPagamento
        {
            get { return oFormaPagamento; }
            set { oFormaPagamento = value; }
        }

        /// <summary>
        /// Obtém ou define a conta despesa da cobranca..
        /// </summary>
        public ContaDespesaSW ContaDespesa
        {
            get { return oContaDespesa; }
            set { oContaDespesa = value; }
        }

        /// <summary>
        /// Obter ou defini dados do grupo de cobrança da NF
        /// </summary>
        public CobrSW cobr
        {
            get { return oCobr; }
            set { oCobr = value; }
        }
    }
}

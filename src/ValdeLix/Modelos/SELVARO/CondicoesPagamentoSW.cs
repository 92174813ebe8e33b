using System;
using System.Collections.Generic;


namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa as condições de pagamento na interface my software.
    /// </summary>
    [Serializable]
    public class CondicoesPagamentoSW
    {
        /// <summary>
        /// Inicializa uma nova instância da classe CondicoesPagamentoSW.
        /// </summary>
        public CondicoesPagamentoSW()
        {
            // Prazos starts as an empty list, so it can be looped over right away. The setter
            // still accepts null.
            this.sPrazos = new List<PrazoSW>();
        }
        private List<PrazoSW> sPrazos;

        /// <summary>
        /// Obtém ou define os Prazos.
        /// </summary>
        public List<PrazoSW> Prazos
        {
            get { return sPrazos; }
            set { sPrazos = value; }
        }
    }
}

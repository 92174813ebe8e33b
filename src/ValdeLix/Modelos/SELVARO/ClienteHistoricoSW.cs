using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa o histórico do cliente na interface myssoftware.
    /// </summary>
    [Serializable]
    public class ClienteHistoricoSW
    {
        /// <summary>
        /// Inicializa uma nova instância da classe ClienteHistoricoSW.
        /// </summary>
        public ClienteHistoricoSW()
        {
        }

        /// <summary>
        /// Obtém ou define a data do cliente.
        /// </summary>
        public DateTime DataInclusao { get; set; }

        /// <summary>
        /// Obtém ou define a situação do cliente.
        /// </summary>
        public ClienteSituacaoSW Situacao { get; set; }

        /// <summary>
        /// Obtém ou define a observação histórica do cliente.
        /// </summary>
        public string Observacao { get; set; }
    }
}

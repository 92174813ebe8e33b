using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa a situação de um cliente na interface my software.
    /// </summary>
    [Serializable]
    public class ClienteSituacaoSW
    {
        /// <summary>
        /// Inicializa uma nova instância da classe ClienteSituacaoSW
        /// </summary>
        public ClienteSituacaoSW()
        {
        }

        /// <summary>
        /// Obtém ou define se o cliente está inativo.
        /// </summary>
        public Boolean Inativo { get; set; }

        /// <summary>
        /// Obtém ou define a data da ativação do status do cliente. 
        /// </summary>
        public DateTime DataAlteracao { get; set; }
    }
}

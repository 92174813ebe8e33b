using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa a configuração de um stqa de obraRixC na interface my software.
    /// </summary>
    [Serializable]
    public class ConfigObrarixCSW
    {
        /// <summary>
        /// Inicializa uma nova instância da classe ConfigObrarixCSW> 
        /// </summary>
        public ConfigObrarixCSW()
        {

        }

        /// <summary>
        /// Obtém ou define o E-mail de uma configuração NfeC.
        /// </summary>
        public Email Email { get; set; }

        /// <summary>
        /// Obtém ou define as tarefas de uma configuração de obraRixC.
        /// </summary>
        public Tasks Tasks { get; set; }

        /// <summary>
        /// Obtém ou define o certificado de uma empresa de obraRixC.
        /// </summary>
        public Certificado Certificado { get; set; }

        /// <summary>
        /// String com o caminho em disco do stage.
        /// </summary>
        public String Storage { get; set; }

        /// <summary>
        /// Informa se é obraRixC ou obraRixG.
        /// </summary>
        public Boolean obraRixG { get; set; }
    }
}

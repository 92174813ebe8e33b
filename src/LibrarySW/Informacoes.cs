/*
 * Holds a fixed table from message key to Portuguese text; getMensagem returns the text with {0}
 * still in it, for the caller to fill.
 */
using System.Collections.Generic;

namespace LibrarySW
{
    /// <summary>
    /// The library's messages by key; {0} takes the detail.
    /// </summary>
    public static class Informacoes
    {
        public const string MENSAGEM_ERRO_VERSAO_SCHEMA_INVALIDA = "MENSAGEM_ERRO_VERSAO_SCHEMA_INVALIDA";
        public const string MENSAGEM_ERRO_AO_DESERIALIZAR = "MENSAGEM_ERRO_AO_DESERIALIZAR";

        private static readonly Dictionary<string, string> mensagens = new Dictionary<string, string>
        {
            { MENSAGEM_ERRO_VERSAO_SCHEMA_INVALIDA, "A versão do schema '{0}' é inválida." },
            { MENSAGEM_ERRO_AO_DESERIALIZAR, "Ocorreu um erro ao deserializar o documento: {0}" }
        };

        public static string getMensagem(string chave)
        {
            // A key missing from the table throws KeyNotFoundException rather than returning null.
            return mensagens[chave];
        }
    }
}

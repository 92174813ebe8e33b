using System;
using System.Text;

namespace LibrarySW
{
    /// <summary>
    /// The library's exception. Tipo tells what failed; a schema validation failure reads
    /// TCodExcecoesSW.NFeFalhaValidacao.
    /// </summary>
    [Serializable]
    public class ExceptionSW : Exception
    {
        public ExceptionSW(string mensagem) : base(mensagem) { }

        /// <summary>
        /// The last three texts tell where the failure happened (a description, the method, the
        /// class); callers fill them freely.
        /// </summary>
        public ExceptionSW(string mensagem, Exception excecaoInterna, string detalhe, string metodo, string classe)
            : base(mensagem, excecaoInterna) { }

        public EnumeradoresSW.TCodExcecoesSW Tipo { get; set; }
    }
}

namespace LibrarySW.EnumeradoresSW
{
    public enum TCodExcecoesSW
    {
        Generica,
        NFeFalhaValidacao
    }

    public static class AtributosTCodExcecoesSW
    {
        public static string AtributoDoEnum_TypeString(TCodExcecoesSW tipo)
        {
            return tipo.ToString();
        }
    }
}

namespace LibrarySW.Utilidades
{
    public static class Excecoes
    {
        /// <summary>
        /// The exception's message followed by the messages of its inner exceptions, one a line.
        /// </summary>
        public static string GetMensagensInnerException(Exception excecao)
        {
            StringBuilder mensagens = new StringBuilder();
            for (Exception e = excecao; e != null; e = e.InnerException)
            {
                if (mensagens.Length > 0)
                    mensagens.Append(Environment.NewLine);
                mensagens.Append(e.Message);
            }
            return mensagens.ToString();
        }
    }
}

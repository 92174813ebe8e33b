using System;

namespace SEFAZException
{
    /// <summary>
    /// The exception the SEFAZ document models raise; an ExceptionSW, so callers catch both alike.
    /// </summary>
    [Serializable]
    public class ExceptionSEFAZ : LibrarySW.ExceptionSW
    {
        public ExceptionSEFAZ(string mensagem) : base(mensagem) { }

        public ExceptionSEFAZ(string mensagem, Exception excecaoInterna, string detalhe, string metodo, string classe)
            : base(mensagem, excecaoInterna, detalhe, metodo, classe) { }
    }
}

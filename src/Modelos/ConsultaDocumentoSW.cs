/*
 * Serializable data holder for one document and its handling state. Proc, ConsSit, RetConsSit and
 * Eventos are typed as object, so callers must cast them back to whatever they stored.
 */
using System.IO;

namespace Modelos
{
    [System.Serializable]
    public class ConsultaDocumentoSW
    {
        public ConsultaDocumentoSW() { }

        public string NomeArquivo { get; set; }

        
        /// <summary>
        /// Nothing here checks the runtime type stored, so a wrong cast surfaces only where the
        /// value is read.
        /// </summary>
        public object Proc { get; set; }
        
        
        public object ConsSit { get; set; }

        
        public object RetConsSit { get; set; }
        
        
        public Stream Stream { get; set; }

        
        public bool Autorizada { get; set; }

        
        public bool ImportadaG { get; set; }

        
        public TipoDocumentoEletronico TpDocumento { get; set; }

        
        public object[] Eventos { get; set; }
    }
}

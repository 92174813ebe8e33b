using LibrarySW.Enumeracoes;
using System.Web;
using System.Web.Script.Serialization;
using LibrarySW.PersistenciaDadosSW;
using LibrarySW.ReflectionSW.Classes;
using System.Security.Cryptography;

namespace Modelos
{
    public partial class SerializacaoAtivacao
    {
        /// <summary>
        /// Empty public parameterless constructor, needed because JavaScriptSerializer creates
        /// instances through it when deserializing.
        /// </summary>
        public SerializacaoAtivacao()
        {

        }
    }
}

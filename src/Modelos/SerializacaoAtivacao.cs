/*
 * Declares part of a partial class whose public parameterless constructor does nothing.
 */
using System.Web;
using System.Web.Script.Serialization;
using System.Security.Cryptography;

namespace Modelos
{
    public partial class SerializacaoAtivacao
    {
        public SerializacaoAtivacao()
        {

        }
    }
}

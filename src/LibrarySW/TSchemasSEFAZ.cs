using System.IO;
using System.Web;

namespace LibrarySW
{
    public static class TSchemasSEFAZ
    {
        /// <summary>
        /// The default folder of the SEFAZ schema files: Schemas under the application path of the
        /// ASP.NET host.
        /// </summary>
        public static string PastaSchemasSEFAZ()
        {
            return Path.Combine(HttpRuntime.AppDomainAppPath, "Schemas");
        }
    }
}

using System;
using LibrarySW;
using LibrarySW.Extensoes;

namespace PrivoNo.Modelos.SELVARO
{
    public static class MDFeEnumerators
    {
        /// <summary>
        /// The version member whose label 0 is the given version string; any other string throws.
        /// </summary>
        public static versaoMDFeSefazSchema VersaoSchemaParaVersaoMDFeSefazSchema(string versaoSchema)
        {
            foreach (versaoMDFeSefazSchema versao in Enum.GetValues(typeof(versaoMDFeSefazSchema)))
                if (versao.getAttribute(0) == versaoSchema)
                    return versao;
            throw new ExceptionSW(MDFeStrings.VersaoSchemaNaoImplementada + versaoSchema);
        }
    }
}

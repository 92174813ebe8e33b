/*
 * Maps version strings to the versaoCTeSefazSchema and versaoCTeSefaz enums by comparing each
 * member's toStrXml text, ignoring case and surrounding spaces, and throws when nothing matches.
 * It also builds model objects by reflection from a type name made of a fixed namespace prefix,
 * the schema version and a class name, and checks an object's type against that same name.
 * retornaDiferencaWS combines both to pick out the infCTeNorm item, read as the first element of
 * an indexed value under one schema version and as the value itself under another.
 */
namespace FenmeRix.Modelos.SELVARO
{
    using System;
    using System.Linq;
    using System.Reflection;

    public class ModelosGenerico
    {
        /// <summary>
        /// Every reflected type name is this prefix, then the schema version, then the class name,
        /// joined by dots.
        /// </summary>
        private const string prefixoNamespaceModelos = "FenmeRix.Modelos.MSEFAZ";

        public static versaoCTeSefazSchema getVersaoSchema(string versaoSchema)
        {
            foreach (versaoCTeSefazSchema versao in Enum.GetValues(typeof(versaoCTeSefazSchema)).Cast<versaoCTeSefazSchema>())
            {
                // Members are tried in enum order and the first whose text matches is returned; a
                // null argument throws before any comparison succeeds.
                if (0 == string.Compare(versao.toStrXml().ToUpper().Trim(), versaoSchema.ToUpper().Trim()))
                {
                    return versao;
                }
            }
            throw new Exception("Não foi implementado o uso da versão do schema " + versaoSchema);
        }

        public static versaoCTeSefaz getVersaoCTe(string versaoCTe)
        {
            foreach (versaoCTeSefaz versao in Enum.GetValues(typeof(versaoCTeSefaz)).Cast<versaoCTeSefaz>())
            {
                if (0 == string.Compare(versao.toStrXml().ToUpper().Trim(), versaoCTe.ToUpper().Trim()))
                {
                    return versao;
                }
            }
            throw new Exception("Versão do CT-e " + versaoCTe);
        }

        public static versaoCTeSefazSchema getVersaoSchemaByVersaoCTe(string versaoCTe)
        {
            foreach (versaoCTeSefazSchema versao in Enum.GetValues(typeof(versaoCTeSefazSchema)).Cast<versaoCTeSefazSchema>())
            {
                // toStrXml(1) gives the CT-e version text tied to each schema member, so the
                // argument here is a CT-e version, not a schema version.
                if (0 == string.Compare(versao.toStrXml(1).ToUpper().Trim(), versaoCTe.ToUpper().Trim()))
                {
                    return versao;
                }
            }
            throw new Exception("Não foi implementado o uso da versão do CTe " + versaoCTe);
        }

        public static versaoCTeSefaz getVersaoCTeByVersaoSchema(string versaoSchema)
        {
            // The schema string is first resolved to its enum member, whose CT-e version text is
            // then matched against the versaoCTeSefaz members.
            string versaoDaNota = getVersaoSchema(versaoSchema).toStrXml(1);
            foreach (versaoCTeSefaz versao in Enum.GetValues(typeof(versaoCTeSefaz)).Cast<versaoCTeSefaz>())
            {
                if (0 == string.Compare(versao.toStrXml().ToUpper().Trim(), versaoDaNota.ToUpper().Trim()))
                {
                    return versao;
                }
            }
            throw new Exception("Versão do CT-e " + versaoDaNota + " do schema " + versaoSchema);
        }

        public static object getNewObject(string classeOrigem, int tamArray, string versaoSchema)
        {
            string typeName = string.Format("{0}.{1}.{2}", prefixoNamespaceModelos, versaoSchema, classeOrigem);
            // Type.GetType gets only the bare name, so an unknown name yields null and
            // Array.CreateInstance then throws; a size of 0 gives an empty array.
            dynamic array = Array.CreateInstance(Type.GetType(typeName), tamArray);
            for (int i = 0; i < array.Length; i++)
            {
                // Each slot gets its own fresh instance.
                array[i] = (dynamic)getNewObject(classeOrigem, versaoSchema);
            }
            return array;
        }

        public static object getNewObject(string classeOrigem, string versaoSchema)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string typeName = string.Format("{0}.{1}.{2}", prefixoNamespaceModelos, versaoSchema, classeOrigem);
            // The true argument makes the lookup ignore case; an unknown name returns null instead
            // of throwing.
            return executingAssembly.CreateInstance(typeName, true);
        }

        public static bool isSameObject(dynamic objOrigem, string classeOrigem, string versaoSchema)
        {
            string tipoOrigem = objOrigem.GetType().ToString();
            string tipoDestino = string.Format("{0}.{1}.{2}", prefixoNamespaceModelos, versaoSchema, classeOrigem);
            // Both full type names are upper-cased and trimmed, so a difference only in case still
            // counts as the same type.
            return string.Equals(tipoOrigem.ToUpper().Trim(), tipoDestino.ToUpper().Trim());
        }

        public static object retornaDiferencaWS(dynamic obj, webserviceDiferenca diferenca, string versaoSchema)
        {
            // Only the infCTeNorm difference is handled; any other value gives null.
            if (diferenca != webserviceDiferenca.TCTe_infCTe_Items_infCTeNorm)
            {
                return null;
            }
            switch (getVersaoSchema(versaoSchema))
            {
                case versaoCTeSefazSchema.versaoPL_104c:
                    // Under PL_104c the value is indexed and only its first element is checked.
                    if (isSameObject(obj[0], "TCTeInfCTeInfCTeNorm", versaoSchema))
                    {
                        return obj[0];
                    }
                    return null;

                case versaoCTeSefazSchema.versaoPL_200a:
                    // Under PL_200a the value itself is checked; other schema versions fall
                    // through to null.
                    if (isSameObject(obj, "TCTeInfCTeInfCTeNorm", versaoSchema))
                    {
                        return obj;
                    }
                    return null;
            }
            return null;
        }
    }
}

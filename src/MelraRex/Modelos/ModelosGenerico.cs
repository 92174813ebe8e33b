/*
 * Turns version strings into versaoSchemaSEFAZ and versaoNFCeSEFAZ enum values, and creates or
 * checks model objects whose classes are found by reflection under one namespace per schema
 * version. Each lookup walks every enum member and compares its GetDescription or getAttribute(1)
 * text with the input, trimming and upper-casing both. It returns the first match and throws
 * Exception when none matches. The array overload of getNewObject fills each slot through the
 * single-object overload.
 */
using System;
using System.Linq;
using System.Reflection;
using LibrarySW.Extensoes;
using ValdeLix.Modelos;
using MelraRex.Modelos.SELVARO;

namespace MelraRex.Modelos
{
    public class ModelosGenerico
    {
        private const string MODELOS_SEFAZ_NAMESPACE = "ValdeLix.Modelos.MSEFAZ";

        /// <summary>
        /// Matching ignores surrounding spaces and letter case, so " pl_008d " finds a member whose
        /// description is "PL_008d"; a null versaoSchema throws on Trim.
        /// </summary>
        public static versaoSchemaSEFAZ getVersaoSchema(string versaoSchema)
        {
            foreach (versaoSchemaSEFAZ versaoSchema_item in Enum.GetValues(typeof(versaoSchemaSEFAZ)).Cast<versaoSchemaSEFAZ>())
            {
                if (versaoSchema_item.GetDescription().Trim().ToUpper().CompareTo(versaoSchema.Trim().ToUpper()) == 0)
                {
                    return versaoSchema_item;
                }
            }

            throw new Exception(String.Format("Versão {0} do schema está incorreta!", versaoSchema));
        }

        public static versaoSchemaSEFAZ getVersaoSchemaByVersaoNFCe(string versaoNFCe)
        {
            foreach (versaoSchemaSEFAZ versaoSchema_item in Enum.GetValues(typeof(versaoSchemaSEFAZ)).Cast<versaoSchemaSEFAZ>())
            {
                // Matches each schema member's getAttribute(1) value instead of its description.
                if (versaoSchema_item.getAttribute(1).Trim().ToUpper().CompareTo(versaoNFCe.Trim().ToUpper()) == 0)
                {
                    return versaoSchema_item;
                }
            }

            throw new Exception(String.Format("Versão {0} da versão NFCe está incorreta!", versaoNFCe));
        }

        public static versaoNFCeSEFAZ getVersaoNFCe(string versaoNFCe)
        {
            foreach (versaoNFCeSEFAZ versaoNFCe_item in Enum.GetValues(typeof(versaoNFCeSEFAZ)).Cast<versaoNFCeSEFAZ>())
            {
                if (versaoNFCe_item.GetDescription().Trim().ToUpper().CompareTo(versaoNFCe.Trim().ToUpper()) == 0)
                {
                    return versaoNFCe_item;
                }
            }

            throw new Exception(String.Format("Versão {0} da NFCe está incorreta!", versaoNFCe));
        }

        public static versaoNFCeSEFAZ getVersaoNFCeByVersaoSchema(string versaoSchema)
        {
            // The schema member is resolved first, so an unknown versaoSchema throws that lookup's
            // exception before any NFCe value is searched. The getAttribute(1) text of the match
            // is then looked up among the versaoNFCeSEFAZ descriptions.
            string versaoNFCe = getVersaoSchema(versaoSchema).getAttribute(1);
            foreach (versaoNFCeSEFAZ versaoNFCe_item in Enum.GetValues(typeof(versaoNFCeSEFAZ)).Cast<versaoNFCeSEFAZ>())
            {
                if (versaoNFCe_item.GetDescription().Trim().ToUpper().CompareTo(versaoNFCe.Trim().ToUpper()) == 0)
                {
                    return versaoNFCe_item;
                }
            }

            throw new Exception(String.Format("Versão da NFCe {0} correspondente a versão XSD {1} está inválida no sistema", versaoNFCe, versaoSchema));
        }

        public static dynamic getNewObject(string classeOrigem, int tamArray, string versaoSchema)
        {
            // The full type name is built as namespace, schema version, class name; for example
            // versaoSchema "PL_008d" and classeOrigem "TNFe" give "ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe",
            // so versaoSchema must match a sub-namespace exactly as written.
            string completeClassName = String.Format("{0}.{1}.{2}", MODELOS_SEFAZ_NAMESPACE, versaoSchema, classeOrigem);
            // An array of tamArray elements of the resolved type.
            dynamic array = Array.CreateInstance(Type.GetType(completeClassName), tamArray);
            // Each element gets its own new instance; when tamArray is 0 the loop never runs and
            // an empty array is returned.
            int i = 0;
            while (i < array.Length)
            {
                array[i] = ModelosGenerico.getNewObject(classeOrigem, versaoSchema);
                i++;
            }

            return array;
        }

        public static dynamic getNewObject(string classeOrigem, string versaoSchema)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string completeClassName = String.Format("{0}.{1}.{2}", MODELOS_SEFAZ_NAMESPACE, versaoSchema, classeOrigem);
            // The true argument makes the type-name lookup case-insensitive; if this assembly has
            // no such type, CreateInstance returns null instead of throwing.
            return assembly.CreateInstance(completeClassName, true);
        }

        public static bool isSameObject(dynamic objOrigem, string classeOrigem, string versaoSchema)
        {
            string objSearch = objOrigem.GetType().ToString();

            string completeClassName = String.Format("{0}.{1}.{2}", MODELOS_SEFAZ_NAMESPACE, versaoSchema, classeOrigem);
            // Compares full type names ignoring case, so an object of type
            // ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe matches classeOrigem "tnfe" with versaoSchema
            // "PL_008d".
            return objSearch.Trim().ToUpper().Equals(completeClassName.Trim().ToUpper());
        }
    }
}

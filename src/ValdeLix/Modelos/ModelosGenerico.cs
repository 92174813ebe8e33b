/*
 * Maps schema and invoice version strings to the versaoSchemaSEFAZ and versaoNFeSEFAZ enums, and
 * builds model objects of a given schema version by reflection. Each builder turns a version
 * string such as "versaoPL_006s" into a namespace under prefixoNamespaceModelos and appends a
 * class name, so one class name resolves to a different type per version. retornaDiferencaWS uses
 * these helpers to hide field and type differences between versions: it switches first on the kind
 * of difference and then on the parsed version. Callers read or convert values through it without
 * knowing the version. No state is shared apart from the constant prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ValdeLix.Modelos
{
    /// <summary>
    /// Holds only static members. Every method works from a version string passed in on each call,
    /// so no instance is needed.
    /// </summary>
    public class ModelosGenerico
    {
        /// <summary>
        /// The root namespace of the versioned models. getNewObject and isSameObject add the
        /// version segment and the class name to it.
        /// </summary>
        private const string prefixoNamespaceModelos = "ValdeLix.Modelos.MSEFAZ";

        /// <summary>
        /// Copies each item's det into a new array whose element type is the versioned
        /// TNFeInfNFeDet class, so the result can be assigned to that version's det field. An empty
        /// list gives an empty array.
        /// </summary>
        public static object ConvertFromProdutoInterfaceSW(NFe.INTERFACE.ListaProdutos lista, string versaoSchema)
        {
            try
            {
                // The array has the element type TNFeInfNFeDet from the given schema, and its length
                // matches the list. Each element is then replaced by the list item's det through a
                // dynamic assignment.
                dynamic arrayDet = ModelosGenerico.getNewObject("TNFeInfNFeDet", lista.Count, versaoSchema);

                // Slots already hold fresh instances from getNewObject, and each one is
                // overwritten here. The list order is kept.
                for (int i = 0; i < lista.Count; i++)
                {
                    // The assignment is bound at run time against the array's element type, so a
                    // det from a different schema version fails here rather than being converted.
                    arrayDet[i] = lista[i].TNFeInfNFeDet;
                }

                return arrayDet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Scans every member of versaoSchemaSEFAZ and returns the first whose name matches
        /// versaoSchema, ignoring case and surrounding spaces. For example, " VERSAOPL_006S " gives
        /// versaoPL_006s.
        /// </summary>
        public static versaoSchemaSEFAZ getVersaoSchema(string versaoSchema)
        {
            foreach (versaoSchemaSEFAZ enumVersaoSEFAZ in Enum.GetValues(typeof(versaoSchemaSEFAZ)).Cast<versaoSchemaSEFAZ>())
            {
                if (enumVersaoSEFAZ.ToString().ToUpper().Trim().CompareTo(versaoSchema.ToUpper().Trim()) == 0)
                    return enumVersaoSEFAZ;
            }

            // An unknown or misspelled version ends in a plain Exception carrying the input text.
            // retornaDiferencaWS calls this method, so it also throws there for such strings.
            throw new Exception(String.Format("Versão do schema: '{0}' não encontrada!", versaoSchema));
        }

        /// <summary>
        /// Returns the latest schema version of the invoice version versaoNFe: the last member whose
        /// name without its last letter equals versaoNFe exactly (versaoPL_006 gives versaoPL_006s).
        /// Unlike getVersaoNFe, differences in case or surrounding spaces make the lookup fail.
        /// </summary>
        public static versaoSchemaSEFAZ getVersaoSchemaByVersaoNFe(string versaoNFe)
        {
            // Enum.GetValues returns members sorted by their underlying value, so Last picks the
            // matching member with the highest value, not the one declared last.
            List<versaoSchemaSEFAZ> listaVersoes = Enum.GetValues(typeof(versaoSchemaSEFAZ)).Cast<versaoSchemaSEFAZ>().ToList();

            // The comparison here is exact, with no ToUpper or Trim. Last throws
            // InvalidOperationException when no member name matches.
            return listaVersoes.Last(a => a.ToString().Remove(a.ToString().Length - 1).CompareTo(versaoNFe) == 0);
        }

        /// <summary>
        /// Works like getVersaoSchema, but over versaoNFeSEFAZ. The match ignores case and
        /// surrounding spaces, and a string with no match ends in a plain Exception.
        /// </summary>
        public static versaoNFeSEFAZ getVersaoNFe(string versaoNFe)
        {
            foreach (versaoNFeSEFAZ enumVersaoSEFAZ in Enum.GetValues(typeof(versaoNFeSEFAZ)).Cast<versaoNFeSEFAZ>())
            {
                if (enumVersaoSEFAZ.ToString().ToUpper().Trim().CompareTo(versaoNFe.ToUpper().Trim()) == 0)
                    return enumVersaoSEFAZ;
            }

            throw new Exception(String.Format("Versão da NFe: '{0}' não encontrada!", versaoNFe));
        }

        /// <summary>
        /// Maps a schema string to an invoice version: the schema name without its last letter
        /// (versaoPL_006s gives versaoPL_006). The match is case-insensitive and trimmed, like
        /// getVersaoNFe.
        /// </summary>
        public static versaoNFeSEFAZ getVersaoNFeByVersaoSchema(string versaoSchema)
        {
            // It throws ArgumentOutOfRangeException when versaoSchema is empty, and on null it
            // fails with a NullReferenceException rather than the message below.
            string versao = versaoSchema.Remove(versaoSchema.Length - 1);

            foreach (versaoNFeSEFAZ enumVersaoSEFAZ in Enum.GetValues(typeof(versaoNFeSEFAZ)).Cast<versaoNFeSEFAZ>())
            {
                if (enumVersaoSEFAZ.ToString().ToUpper().Trim().CompareTo(versao.ToUpper().Trim()) == 0)
                    return enumVersaoSEFAZ;
            }

            // The message carries both the schema string received and the truncated name that was
            // looked up, so a failed mapping shows what was compared.
            throw new Exception(String.Format("Versão de conversão do schema: '{0}', para versão da NFe: '{1}', não encontrada!", versaoSchema, versao));
        }

        /// <summary>
        /// Returns a typed array of tamArray elements of the versioned class, with every slot
        /// filled by a new instance. Zero gives an empty array. A negative size makes
        /// Array.CreateInstance throw.
        /// </summary>
        public static object getNewObject(string classeOrigem, int tamArray, string versaoSchema)
        {
            Assembly assembly = Assembly.Load("ValdeLix.Modelos");

            // The class name is the namespace of the version plus classeOrigem. For example,
            // versaoSchema "versaoPL_006s" and classeOrigem "TInutNFe_mod" give
            // "ValdeLix.Modelos.MSEFAZ.PL_006s.TInutNFe_mod".
            string classeCompleta = String.Format("{0}.{1}.{2}", prefixoNamespaceModelos, versaoSchema.Replace("versao", ""), classeOrigem);

            // Array.CreateInstance builds an array of the real element type, not object[], so
            // later typed assignments such as the one in ConvertFromProdutoInterfaceSW are checked
            // against that type.
            dynamic array = Array.CreateInstance(Type.GetType(classeCompleta), tamArray);

            for (int i = 0; i < tamArray; i++)
            {
                // Each slot gets its own instance from the single-object overload, so no two slots
                // share an object.
                array[i] = (dynamic)ModelosGenerico.getNewObject(classeOrigem, versaoSchema);
            }

            return array;
        }

        /// <summary>
        /// Creates one instance of classeOrigem for the given schema version through the type's
        /// parameterless constructor.
        /// </summary>
        public static object getNewObject(string classeOrigem, string versaoSchema)
        {
            Assembly assembly = Assembly.Load("ValdeLix.Modelos");

            // Replace is case-sensitive and removes every occurrence of "versao". For example,
            // "versaoPL_005d" and "TConsCad_xServ" give
            // "ValdeLix.Modelos.MSEFAZ.PL_005d.TConsCad_xServ", while "VersaoPL_005d" would keep
            // its prefix.
            string classeCompleta = String.Format("{0}.{1}.{2}", prefixoNamespaceModelos, versaoSchema.Replace("versao", ""), classeOrigem);

            // The true argument makes the type name lookup ignore case. Assembly.CreateInstance
            // returns null when no type of that name exists, so callers can receive null instead
            // of an exception.
            return assembly.CreateInstance(classeCompleta, true);
        }

        /// <summary>
        /// Tells whether objOrigem's runtime type is the versioned class that classeOrigem names.
        /// It builds the same full name as getNewObject and compares the two names, ignoring case
        /// and surrounding spaces.
        /// </summary>
        public static Boolean isSameObject(object objOrigem, string classeOrigem, string versaoSchema)
        {
            // ToString on a Type gives its namespace-qualified name. Calling it through dynamic on
            // a null objOrigem fails with a runtime binder exception.
            string classeDestino = ((dynamic)objOrigem).GetType().ToString();

            string classeCompleta = String.Format("{0}.{1}.{2}", prefixoNamespaceModelos, versaoSchema.Replace("versao", ""), classeOrigem);

            return classeDestino.ToUpper().Trim().Equals(classeCompleta.ToUpper().Trim());
        }

        /// <summary>
        /// Resolves one known difference between schema versions. It returns a field read from obj,
        /// obj converted, a fixed text, or a new versioned object. The result type depends on both
        /// the case and the version. getVersaoSchema runs only inside a case, so an unknown
        /// diferenca returns null even when versaoSchema is invalid.
        /// </summary>
        public static dynamic retornaDiferencaWS(dynamic obj, webserviceDiferenca diferenca, string versaoSchema)
        {
            switch (diferenca)
            {
                // For versions 005a and 005d, a DateTime passes through unchanged and any other
                // value goes to getSchemaFromDateTimeFuso. Newer versions return text instead.
                case webserviceDiferenca.TNFe_atributoData:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:

                                if (obj is DateTime)
                                    return obj;

                                return LibrarySW.Conversao.getSchemaFromDateTimeFuso(obj);

                            default:
                                if (obj is DateTime)
                                {
                                    // Format "s" is the sortable pattern. It has no offset and no
                                    // fraction.
                                    return ((DateTime)obj).ToString("s");
                                }

                                if (LibrarySW.Validacao.tryParseDateTime(obj))
                                    return LibrarySW.Conversao.getSchemaFromDateTimeFuso(obj).ToString("s");

                                // A value that is neither a DateTime nor parseable gives an empty
                                // string here, not null.
                                return "";
                        }
                    }
                // The date lives in different places per version. 005a and 005d use a DateTime
                // behind the dSaiEntSpecified flag. The 006 versions use the dSaiEnt string. Any
                // other version uses dhSaiEnt. Blank or missing input gives null.
                case webserviceDiferenca.TNFe_infNFe_ide_dSaiEnt:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:

                                if (obj.dSaiEntSpecified)
                                {
                                    // A flagged value that is not a DateTime still falls through
                                    // to null.
                                    if (obj.dSaiEnt is DateTime)
                                        return LibrarySW.Conversao.getSchemaFromDate(obj.dSaiEnt);
                                }

                                return null;

                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                            case versaoSchemaSEFAZ.versaoPL_006n:
                            case versaoSchemaSEFAZ.versaoPL_006r:
                            case versaoSchemaSEFAZ.versaoPL_006s:

                                // The string is first normalised by getSchemaFromDateTimeFuso and
                                // then reduced by getSchemaFromDate. Whitespace-only text counts
                                // as empty.
                                if (obj.dSaiEnt != null && obj.dSaiEnt.Trim() != "")
                                    return LibrarySW.Conversao.getSchemaFromDate(LibrarySW.Conversao.getSchemaFromDateTimeFuso(obj.dSaiEnt));

                                return null;

                            default:
                                if (obj.dhSaiEnt != null && obj.dhSaiEnt.Trim() != "")
                                    return LibrarySW.Conversao.getSchemaFromDate(LibrarySW.Conversao.getSchemaFromDateTimeFuso(obj.dhSaiEnt));

                                return null;
                        }
                    }
                // The listed versions read dEmi and any newer one reads dhEmi. The text is
                // returned unchanged, and null or whitespace gives null.
                case webserviceDiferenca.TNFe_infNFe_ide_dEmi:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                            case versaoSchemaSEFAZ.versaoPL_006n:
                            case versaoSchemaSEFAZ.versaoPL_006r:
                            case versaoSchemaSEFAZ.versaoPL_006s:

                                if (obj.dEmi != null && obj.dEmi.Trim() != "")
                                    return obj.dEmi;

                                return null;

                            default:
                                if (obj.dhEmi != null && obj.dhEmi.Trim() != "")
                                    return obj.dhEmi;

                                return null;
                        }
                    }
                // The receipt time sits under infRec for 005a and 005d and on the object itself
                // for the 006 versions. For any other version it is converted through
                // getSchemaFromDateTimeFuso.
                case webserviceDiferenca.retEnviNFe_dhRecbto:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                                return obj.infRec.dhRecbto;

                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                            case versaoSchemaSEFAZ.versaoPL_006n:
                            case versaoSchemaSEFAZ.versaoPL_006r:
                            case versaoSchemaSEFAZ.versaoPL_006s:
                                return obj.dhRecbto;

                            default:
                                return LibrarySW.Conversao.getSchemaFromDateTimeFuso(obj.dhRecbto);
                        }
                    }
                // The field is read directly on the object for every listed version. Only versions
                // outside the list are converted.
                case webserviceDiferenca.retInutNFe_dhRecbto:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                            case versaoSchemaSEFAZ.versaoPL_006n:
                            case versaoSchemaSEFAZ.versaoPL_006r:
                            case versaoSchemaSEFAZ.versaoPL_006s:
                                return obj.dhRecbto;

                            default:
                                return LibrarySW.Conversao.getSchemaFromDateTimeFuso(obj.dhRecbto);
                        }
                    }
                // The receipt number is read from infRec for the listed versions and from the Item
                // member for any other, so obj must expose the matching member.
                case webserviceDiferenca.retEnviNFe_nRec:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                            case versaoSchemaSEFAZ.versaoPL_006n:
                            case versaoSchemaSEFAZ.versaoPL_006r:
                            case versaoSchemaSEFAZ.versaoPL_006s:
                                return obj.infRec.nRec;

                            default:
                                return obj.Item.nRec;
                        }
                    }
                // infProt.dhRecbto is returned raw for the listed versions and converted for any
                // other.
                case webserviceDiferenca.retConsReciNFe_infProt_dhRecbto:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                            case versaoSchemaSEFAZ.versaoPL_006n:
                            case versaoSchemaSEFAZ.versaoPL_006r:
                            case versaoSchemaSEFAZ.versaoPL_006s:
                                return obj.infProt.dhRecbto;

                            default:
                                return LibrarySW.Conversao.getSchemaFromDateTimeFuso(obj.infProt.dhRecbto);
                        }
                    }
                // For 005a and 005d the protocol is nested, so infProt is returned. Newer versions
                // treat the object itself as the protocol.
                case webserviceDiferenca.retConsSitNFe_infProt:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                                return obj.infProt;

                            default:
                                return obj;
                        }
                    }
                // 005a and 005d use a fixed service text. Any newer version gets a new instance of
                // its own TConsSitNFe_xServ type. The same pattern repeats for the cancellation,
                // voiding and register lookups below.
                case webserviceDiferenca.consSitNFe_xServ:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                                return "Consultar Situação da NFe";

                            default:
                                return ModelosGenerico.getNewObject("TConsSitNFe_xServ", versaoSchema);
                        }
                    }
                // The three oldest versions and 006g and 006j parse the version as a number.
                // Others pass a new TConsSitNFe_versao instance, together with obj cast to string,
                // to getEnumByItemValue. That cast requires obj to be a string at run time.
                case webserviceDiferenca.consSitNFe_versao:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                                return LibrarySW.Validacao.tryParseDouble(obj, true);

                            default:
                                dynamic objVersaoSchema = ModelosGenerico.getNewObject("TConsSitNFe_versao", versaoSchema);

                                return SELVARO.NFeImportacaoSW.getEnumByItemValue(objVersaoSchema, (string)obj);
                        }
                    }
                case webserviceDiferenca.cancNFe_xServ:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                                return "Cancelar NFe";

                            default:
                                return ModelosGenerico.getNewObject("TCancNFe_xServ", versaoSchema);
                        }
                    }
                case webserviceDiferenca.inutNFe_xServ:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                                return "Inutilizar Numeração NFe";

                            default:
                                return ModelosGenerico.getNewObject("TInutNFe_xServ", versaoSchema);
                        }
                    }
                case webserviceDiferenca.consCad_xServ:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                                return "Consultar Cadastro de Contribuinte";

                            default:
                                return ModelosGenerico.getNewObject("TConsCad_xServ", versaoSchema);
                        }
                    }
                // The CFOP code is only trimmed for 005a and 005d. Newer versions pass it through
                // removeSpecialChars with the Numerico option before trimming.
                case webserviceDiferenca.TNFe_TCfop:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                                return obj.Trim();

                            default:
                                return LibrarySW.Conversao.removeSpecialChars(obj, LibrarySW.Conversao.dropDownListTipoDado.Numerico).Trim();
                        }
                    }
                // The model code follows the same rule as TNFe_TCfop.
                case webserviceDiferenca.TNFe_TMod:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                                return obj.Trim();

                            default:
                                return LibrarySW.Conversao.removeSpecialChars(obj, LibrarySW.Conversao.dropDownListTipoDado.Numerico).Trim();
                        }
                    }
                case webserviceDiferenca.inutNFe_mod:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                                // For 005a and 005d the model is returned as the text "55". Newer
                                // versions return a new instance of their TInutNFe_mod type.
                                return "55";

                            default:
                                return ModelosGenerico.getNewObject("TInutNFe_mod", versaoSchema);
                        }
                    }
                // The interface variant returns obj unchanged up to 006j. Later versions pass it
                // through removeSpecialChars with the Numerico option and trim it.
                case webserviceDiferenca.TNFe_infNFe_det_prod_comb_cProdANP_interface:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                                return obj;

                            default:
                                return LibrarySW.Conversao.removeSpecialChars(obj, LibrarySW.Conversao.dropDownListTipoDado.Numerico).Trim();
                        }
                    }
                // The object variant parses obj as a number up to 006j. Later versions pass obj as
                // a string to getEnumByItemValue together with a new TProdANP of the same schema.
                case webserviceDiferenca.TNFe_infNFe_det_prod_comb_cProdANP_objeto:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                                return LibrarySW.Validacao.tryParseDouble(obj, true);

                            default:
                                dynamic objProdANP = ModelosGenerico.getNewObject("TProdANP", versaoSchema);

                                return SELVARO.NFeImportacaoSW.getEnumByItemValue(objProdANP, (string)obj);
                        }
                    }
                // Follows the same split as the cProdANP interface case: obj is unchanged up to
                // 006j and passed through removeSpecialChars with the Numerico option afterwards.
                case webserviceDiferenca.envEvento_versao_interface:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                                return obj;

                            default:
                                return LibrarySW.Conversao.removeSpecialChars(obj, LibrarySW.Conversao.dropDownListTipoDado.Numerico).Trim();
                        }
                    }
                // Versions up to 006j parse the value as a number. 006n and 006r use their own
                // TEnvEvento_versao.
                case webserviceDiferenca.envEvento_versao_objeto:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                                return LibrarySW.Validacao.tryParseDouble(obj, true);

                            case versaoSchemaSEFAZ.versaoPL_006n:
                            case versaoSchemaSEFAZ.versaoPL_006r:
                                dynamic versaoEventoObj = ModelosGenerico.getNewObject("TEnvEvento_versao", versaoSchema);

                                return SELVARO.NFeImportacaoSW.getEnumByItemValue(versaoEventoObj, (string)obj);

                            default:
                                // Any other version builds TEnvEvento_versao from versaoPL_006s,
                                // whatever versaoSchema says. The lookup therefore always uses
                                // that schema's type.
                                dynamic versaoEventoPadraoObj = ModelosGenerico.getNewObject("TEnvEvento_versao", "versaoPL_006s");

                                return SELVARO.NFeImportacaoSW.getEnumByItemValue(versaoEventoPadraoObj, (string)obj);
                        }
                    }
                // Both branches parse obj as a number with tryParseDouble(obj, true), so every
                // known version gives the same result.
                case webserviceDiferenca.envEvento_versao_objeto_manifestacao:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                                return LibrarySW.Validacao.tryParseDouble(obj, true);

                            default:
                                return LibrarySW.Validacao.tryParseDouble(obj, true);
                        }
                    }
                // As with manifestation, every known version parses obj the same way.
                case webserviceDiferenca.envEvento_versao_objeto_cancelamento:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                                return LibrarySW.Validacao.tryParseDouble(obj, true);

                            default:
                                return LibrarySW.Validacao.tryParseDouble(obj, true);
                        }
                    }
                // The listed versions include 006r and 006s but not 006n, so 006n and any unlisted
                // version go through removeSpecialChars with the Numerico option.
                case webserviceDiferenca.retCancNFe_versao_interface:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                            case versaoSchemaSEFAZ.versaoPL_006r:
                            case versaoSchemaSEFAZ.versaoPL_006s:
                                return obj;

                            default:
                                return LibrarySW.Conversao.removeSpecialChars(obj, LibrarySW.Conversao.dropDownListTipoDado.Numerico).Trim();
                        }
                    }
                // The same version list as the interface variant applies. Unlisted versions, 006n
                // among them, convert obj through a new TRetCancNFe_versao and getEnumByItemValue.
                case webserviceDiferenca.retCancNFe_versao_objeto:
                    {
                        switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                        {
                            case versaoSchemaSEFAZ.versaoPL_005a:
                            case versaoSchemaSEFAZ.versaoPL_005d:
                            case versaoSchemaSEFAZ.versaoPL_006g:
                            case versaoSchemaSEFAZ.versaoPL_006j:
                            case versaoSchemaSEFAZ.versaoPL_006r:
                            case versaoSchemaSEFAZ.versaoPL_006s:
                                return LibrarySW.Validacao.tryParseDouble(obj, true);

                            default:
                                dynamic versaoSchemaObj = ModelosGenerico.getNewObject("TRetCancNFe_versao", versaoSchema);

                                return SELVARO.NFeImportacaoSW.getEnumByItemValue(versaoSchemaObj, (string)obj);
                        }
                    }
                default:
                    {
                        // Any difference kind not handled above yields null without parsing
                        // versaoSchema.
                        return null;
                    }
            }
        }
    }
}

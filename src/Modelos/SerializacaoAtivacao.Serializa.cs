/*
 * Turns an activation package into one serialized text. Before that, it replaces each nested
 * name-to-object collection in the package with the serialized text of a list of name and object
 * pairs. Serializa walks a fixed set of paths: the activation apps, the modules to activate, and
 * the target schema files and source web services of each of the five validation slots. Each path
 * is null-checked level by level, and is converted only when it is neither already a pair list nor
 * text. The package passed in is changed in place, so the caller sees the converted fields after
 * the call, and the final serialization reads those fields as text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LibrarySW;

namespace Modelos
{
    public partial class SerializacaoAtivacao
    {

        /// <summary>
        /// Returns null without touching anything when the package has no navigation target.
        /// Otherwise it converts up to twelve nested collections and returns what
        /// SerializacaoXml.Serializar makes of the whole package. The argument itself must not be
        /// null, or reading navegacaoTarget throws before any conversion.
        /// </summary>
        public static string Serializa(TAtivacao ativacao)
        {
            try
            {
                // With no target, no field is changed, so a null result here means the package was
                // left exactly as it came in.
                if (ativacao.navegacaoTarget == null)
                    return null;
                // Each collection path is optional: a null at any level skips just that path, and
                // the later paths are still processed.
                if (ativacao.navegacaoTarget.appsDeAtivacao != null)
                {
                    // The list is built fresh on every call, and its runtime type is what the
                    // check below compares against.
                    List<Tupla<string, TAplicacao>> listaApps = new List<Tupla<string, TAplicacao>>();
                    // The type check makes a second call harmless. If the field already holds a
                    // List<Tupla<string, TAplicacao>>, or the text an earlier pass left, it is left
                    // as is and not iterated as a dictionary again.
                    if (listaApps.GetType() != ativacao.navegacaoTarget.appsDeAtivacao.GetType() && !(ativacao.navegacaoTarget.appsDeAtivacao is string))
                    {
                        // Each element must be a DictionaryEntry, so the field has to hold a
                        // non-generic dictionary; elements of any other kind make the foreach cast
                        // throw. The key is ignored and the pair's first element is the app's own
                        // nome, so an entry stored under key "k1" whose app has nome "Portal"
                        // becomes the pair ("Portal", app). Two apps with the same nome both stay
                        // in the list.
                        foreach (DictionaryEntry item in ativacao.navegacaoTarget.appsDeAtivacao)
                            listaApps.Add(new Tupla<string, TAplicacao>(((TAplicacao)item.Value).nome, (TAplicacao)item.Value));
                        // The field is replaced by whatever SerializacaoXml.Serializar builds
                        // from the list. The original dictionary is no longer reachable from the
                        // package.
                        ativacao.navegacaoTarget.appsDeAtivacao = SerializacaoXml.Serializar(listaApps);
                    }
                }

                // Modules sit one level deeper than apps, so both modulos and its
                // modulosParaAtivar must be present before conversion is considered.
                if (ativacao.navegacaoTarget.modulos != null)
                {
                    // A modulos object with no modules to activate is left untouched and still
                    // goes into the final serialization as it is.
                    if (ativacao.navegacaoTarget.modulos.modulosParaAtivar != null)
                    {
                        // Same scheme as the apps above, but each pair is keyed by NomeModulo
                        // instead of nome.
                        List<Tupla<string, TModulo>> listaModulosAtivados = new List<Tupla<string, TModulo>>();
                        // The runtime type comparison is exact: only List<Tupla<string, TModulo>>
                        // counts as already converted, so a list with any other element type falls
                        // through to the foreach below.
                        if (listaModulosAtivados.GetType() != ativacao.navegacaoTarget.modulos.modulosParaAtivar.GetType() && !(ativacao.navegacaoTarget.modulos.modulosParaAtivar is string))
                        {
                            // An entry whose value is not a TModulo throws InvalidCastException
                            // here, and any conversions this call already made stay applied to the
                            // package.
                            foreach (DictionaryEntry item in ativacao.navegacaoTarget.modulos.modulosParaAtivar)
                                listaModulosAtivados.Add(new Tupla<string, TModulo>(((TModulo)item.Value).NomeModulo, (TModulo)item.Value));
                            // An empty modules dictionary is still replaced, by the serialized
                            // form of an empty list, so afterwards the field is text even when
                            // nothing was in it.
                            ativacao.navegacaoTarget.modulos.modulosParaAtivar = SerializacaoXml.Serializar(listaModulosAtivados);
                        }
                    }
                }

                // Each validation slot is checked twice, once for its target schema files and once
                // for its source web services, with a separate null check each time. A slot that
                // has only one of the two still gets that one converted.
                if (ativacao.navegacaoTarget.validacao != null)
                {
                    if (ativacao.navegacaoTarget.validacao.schemaTO != null)
                    {
                        if (ativacao.navegacaoTarget.validacao.schemaTO.arquivos != null)
                        {
                            // Schema files are paired under each file's own nome.
                            List<Tupla<string, TSchemaArquivo>> listaSchemaTo = new List<Tupla<string, TSchemaArquivo>>();
                            // A repeat call finds the text of the earlier pass here and skips it.
                            if (listaSchemaTo.GetType() != ativacao.navegacaoTarget.validacao.schemaTO.arquivos.GetType() && !(ativacao.navegacaoTarget.validacao.schemaTO.arquivos is string))
                            {
                                // Each value is cast to TSchemaArquivo, and the dictionary key
                                // plays no part in the result.
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao.schemaTO.arquivos)
                                    listaSchemaTo.Add(new Tupla<string, TSchemaArquivo>(((TSchemaArquivo)item.Value).nome, (TSchemaArquivo)item.Value));
                                // After this assignment schemaTO.arquivos holds text, and the
                                // serialization of the whole package at the end reads that text
                                // rather than the dictionary.
                                ativacao.navegacaoTarget.validacao.schemaTO.arquivos = SerializacaoXml.Serializar(listaSchemaTo);
                            }
                        }
                    }
                }

                // The source web services of the first slot are handled whether or not its schema
                // files were converted above.
                if (ativacao.navegacaoTarget.validacao != null)
                {
                    if (ativacao.navegacaoTarget.validacao.schemaFrom != null)
                    {
                        if (ativacao.navegacaoTarget.validacao.schemaFrom.webServices != null)
                        {
                            // Pairs here are keyed by each web service's nome.
                            List<Tupla<string, TWebservice>> listaWebservicesSchemaFrom = new List<Tupla<string, TWebservice>>();
                            // Web services already turned into a list or its text are skipped.
                            if (listaWebservicesSchemaFrom.GetType() != ativacao.navegacaoTarget.validacao.schemaFrom.webServices.GetType() && !(ativacao.navegacaoTarget.validacao.schemaFrom.webServices is string))
                            {
                                // Conversions run in a fixed order: apps, then modules, then slots
                                // one to five, with schema files before web services in each slot.
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao.schemaFrom.webServices)
                                    listaWebservicesSchemaFrom.Add(new Tupla<string, TWebservice>(((TWebservice)item.Value).nome, (TWebservice)item.Value));
                                ativacao.navegacaoTarget.validacao.schemaFrom.webServices = SerializacaoXml.Serializar(listaWebservicesSchemaFrom);
                            }
                        }
                    }
                }

                // Slots two to five repeat the first slot's two conversions on validacao2 through
                // validacao5, and a slot left null is skipped as a whole.
                if (ativacao.navegacaoTarget.validacao2 != null)
                {
                    if (ativacao.navegacaoTarget.validacao2.schemaTO != null)
                    {
                        if (ativacao.navegacaoTarget.validacao2.schemaTO.arquivos != null)
                        {
                            List<Tupla<string, TSchemaArquivo>> listaSchemaTo2 = new List<Tupla<string, TSchemaArquivo>>();
                            if (listaSchemaTo2.GetType() != ativacao.navegacaoTarget.validacao2.schemaTO.arquivos.GetType() && !(ativacao.navegacaoTarget.validacao2.schemaTO.arquivos is string))
                            {
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao2.schemaTO.arquivos)
                                    listaSchemaTo2.Add(new Tupla<string, TSchemaArquivo>(((TSchemaArquivo)item.Value).nome, (TSchemaArquivo)item.Value));
                                ativacao.navegacaoTarget.validacao2.schemaTO.arquivos = SerializacaoXml.Serializar(listaSchemaTo2);
                            }
                        }
                    }
                }

                // The second slot's web services follow the same type check, so text from an
                // earlier pass is kept.
                if (ativacao.navegacaoTarget.validacao2 != null)
                {
                    if (ativacao.navegacaoTarget.validacao2.schemaFrom != null)
                    {
                        if (ativacao.navegacaoTarget.validacao2.schemaFrom.webServices != null)
                        {
                            List<Tupla<string, TWebservice>> listaWebservicesSchemaFrom2 = new List<Tupla<string, TWebservice>>();
                            if (listaWebservicesSchemaFrom2.GetType() != ativacao.navegacaoTarget.validacao2.schemaFrom.webServices.GetType() && !(ativacao.navegacaoTarget.validacao2.schemaFrom.webServices is string))
                            {
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao2.schemaFrom.webServices)
                                    listaWebservicesSchemaFrom2.Add(new Tupla<string, TWebservice>(((TWebservice)item.Value).nome, (TWebservice)item.Value));
                                ativacao.navegacaoTarget.validacao2.schemaFrom.webServices = SerializacaoXml.Serializar(listaWebservicesSchemaFrom2);
                            }
                        }
                    }
                }

                // The third slot's schema files follow the same rules, paired by nome.
                if (ativacao.navegacaoTarget.validacao3 != null)
                {
                    if (ativacao.navegacaoTarget.validacao3.schemaTO != null)
                    {
                        if (ativacao.navegacaoTarget.validacao3.schemaTO.arquivos != null)
                        {
                            List<Tupla<string, TSchemaArquivo>> listaSchemaTo3 = new List<Tupla<string, TSchemaArquivo>>();
                            if (listaSchemaTo3.GetType() != ativacao.navegacaoTarget.validacao3.schemaTO.arquivos.GetType() && !(ativacao.navegacaoTarget.validacao3.schemaTO.arquivos is string))
                            {
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao3.schemaTO.arquivos)
                                    listaSchemaTo3.Add(new Tupla<string, TSchemaArquivo>(((TSchemaArquivo)item.Value).nome, (TSchemaArquivo)item.Value));
                                ativacao.navegacaoTarget.validacao3.schemaTO.arquivos = SerializacaoXml.Serializar(listaSchemaTo3);
                            }
                        }
                    }
                }

                // The third slot's web services are converted only when schemaFrom and its
                // webServices are both present.
                if (ativacao.navegacaoTarget.validacao3 != null)
                {
                    if (ativacao.navegacaoTarget.validacao3.schemaFrom != null)
                    {
                        if (ativacao.navegacaoTarget.validacao3.schemaFrom.webServices != null)
                        {
                            List<Tupla<string, TWebservice>> listaWebservicesSchemaFrom3 = new List<Tupla<string, TWebservice>>();
                            if (listaWebservicesSchemaFrom3.GetType() != ativacao.navegacaoTarget.validacao3.schemaFrom.webServices.GetType() && !(ativacao.navegacaoTarget.validacao3.schemaFrom.webServices is string))
                            {
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao3.schemaFrom.webServices)
                                    listaWebservicesSchemaFrom3.Add(new Tupla<string, TWebservice>(((TWebservice)item.Value).nome, (TWebservice)item.Value));
                                ativacao.navegacaoTarget.validacao3.schemaFrom.webServices = SerializacaoXml.Serializar(listaWebservicesSchemaFrom3);
                            }
                        }
                    }
                }

                // The fourth slot is handled like the others. A failed cast here leaves slots one
                // to three already converted.
                if (ativacao.navegacaoTarget.validacao4 != null)
                {
                    if (ativacao.navegacaoTarget.validacao4.schemaTO != null)
                    {
                        if (ativacao.navegacaoTarget.validacao4.schemaTO.arquivos != null)
                        {
                            List<Tupla<string, TSchemaArquivo>> listaSchemaTo4 = new List<Tupla<string, TSchemaArquivo>>();
                            if (listaSchemaTo4.GetType() != ativacao.navegacaoTarget.validacao4.schemaTO.arquivos.GetType() && !(ativacao.navegacaoTarget.validacao4.schemaTO.arquivos is string))
                            {
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao4.schemaTO.arquivos)
                                    listaSchemaTo4.Add(new Tupla<string, TSchemaArquivo>(((TSchemaArquivo)item.Value).nome, (TSchemaArquivo)item.Value));
                                ativacao.navegacaoTarget.validacao4.schemaTO.arquivos = SerializacaoXml.Serializar(listaSchemaTo4);
                            }
                        }
                    }
                }

                if (ativacao.navegacaoTarget.validacao4 != null)
                {
                    if (ativacao.navegacaoTarget.validacao4.schemaFrom != null)
                    {
                        if (ativacao.navegacaoTarget.validacao4.schemaFrom.webServices != null)
                        {
                            List<Tupla<string, TWebservice>> listaWebservicesSchemaFrom4 = new List<Tupla<string, TWebservice>>();
                            if (listaWebservicesSchemaFrom4.GetType() != ativacao.navegacaoTarget.validacao4.schemaFrom.webServices.GetType() && !(ativacao.navegacaoTarget.validacao4.schemaFrom.webServices is string))
                            {
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao4.schemaFrom.webServices)
                                    listaWebservicesSchemaFrom4.Add(new Tupla<string, TWebservice>(((TWebservice)item.Value).nome, (TWebservice)item.Value));
                                ativacao.navegacaoTarget.validacao4.schemaFrom.webServices = SerializacaoXml.Serializar(listaWebservicesSchemaFrom4);
                            }
                        }
                    }
                }

                // The fifth and last slot follows the same scheme.
                if (ativacao.navegacaoTarget.validacao5 != null)
                {
                    if (ativacao.navegacaoTarget.validacao5.schemaTO != null)
                    {
                        if (ativacao.navegacaoTarget.validacao5.schemaTO.arquivos != null)
                        {
                            List<Tupla<string, TSchemaArquivo>> listaSchemaTo5 = new List<Tupla<string, TSchemaArquivo>>();
                            if (listaSchemaTo5.GetType() != ativacao.navegacaoTarget.validacao5.schemaTO.arquivos.GetType() && !(ativacao.navegacaoTarget.validacao5.schemaTO.arquivos is string))
                            {
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao5.schemaTO.arquivos)
                                    listaSchemaTo5.Add(new Tupla<string, TSchemaArquivo>(((TSchemaArquivo)item.Value).nome, (TSchemaArquivo)item.Value));
                                ativacao.navegacaoTarget.validacao5.schemaTO.arquivos = SerializacaoXml.Serializar(listaSchemaTo5);
                            }
                        }
                    }
                }

                // This is the last conversion. Once it ends without error, each present collection
                // on the twelve paths holds text or was already a pair list.
                if (ativacao.navegacaoTarget.validacao5 != null)
                {
                    if (ativacao.navegacaoTarget.validacao5.schemaFrom != null)
                    {
                        if (ativacao.navegacaoTarget.validacao5.schemaFrom.webServices != null)
                        {
                            List<Tupla<string, TWebservice>> listaWebservicesSchemaFrom5 = new List<Tupla<string, TWebservice>>();
                            if (listaWebservicesSchemaFrom5.GetType() != ativacao.navegacaoTarget.validacao5.schemaFrom.webServices.GetType() && !(ativacao.navegacaoTarget.validacao5.schemaFrom.webServices is string))
                            {
                                foreach (DictionaryEntry item in ativacao.navegacaoTarget.validacao5.schemaFrom.webServices)
                                    listaWebservicesSchemaFrom5.Add(new Tupla<string, TWebservice>(((TWebservice)item.Value).nome, (TWebservice)item.Value));
                                ativacao.navegacaoTarget.validacao5.schemaFrom.webServices = SerializacaoXml.Serializar(listaWebservicesSchemaFrom5);
                            }
                        }
                    }
                }

                // The whole package, now carrying text in place of the converted collections, is
                // serialized in one call and the result is returned directly.
                return SerializacaoXml.Serializar(ativacao);
            }
            catch (Exception ex)
            {
                // Any failure along the way, such as a failed cast or an error inside
                // SerializacaoXml.Serializar, reaches the caller as an exception, and conversions
                // already done are not undone.
                throw ex;
            }
        }
    }
}

/*
 * Turns an activation XML document into a TAtivacao object graph, then rebuilds several nested
 * collection properties as keyed tables. After the outer parse, each of these properties may still
 * hold XML text. When it does, that text is parsed into a list of key/item tuples, and every tuple
 * is copied into a fresh table keyed by its Chave. The client's applications and the client user's
 * modules are handled first. The schema-file and webservice collections of TModelo1 through
 * TModelo5 follow in that order, each with the same parse-then-rebuild pattern, and a null input
 * yields null.
 */
using System;
using System.Collections.Generic;
using Modelos;
using System.Xml.Schema;
using System.Xml.Serialization;
using LibrarySW;

namespace Modelos
{
    public partial class SerializacaoAtivacao
    {

        /// <summary>
        /// Returns the object produced by SerializacaoXml.XmlDesserializa, changed in place so its
        /// collection properties hold table objects instead of text or lists. Returns null when
        /// xmlAtivacao is null.
        /// </summary>
        public static TAtivacao Deserializa(String xmlAtivacao)
        {
            TAtivacao ret;
            try
            {

                // Only a null string skips the work; an empty or malformed string goes on to
                // XmlDesserializa, and whatever that call throws reaches the catch below.
                if (xmlAtivacao != null)
                {

                    //Deserializando
                    ret = (TAtivacao)SerializacaoXml.XmlDesserializa(xmlAtivacao, typeof(TAtivacao));

                    // Destination tables for the rebuilt collections. The module and application
                    // tables are filled once; the schema-file and webservice variables get new
                    // instances before each model's loop.
                    TModuloTable tModuloFG = new TModuloTable();
                    TListaAplicacoesTable tAplicacaoFG = new TListaAplicacoesTable();
                    TWebserviceTable tWebserviceFG = new TWebserviceTable();
                    TSchemaArquivoTable tSchemaArquivoFG = new TSchemaArquivoTable();

                    #region Carregando Aplicacao global
                    //Aplicacoes forma Global
                    if (ret.TClienteWeb.TAplicacoes != null && ret.TClienteWeb.TAplicacoes is string)
                    {
                        // The outer parse can leave this property holding the list as XML text.
                        // Here it becomes a list of key/item tuples and is stored back so the loop
                        // can enumerate it; a property that is not a string is enumerated as it
                        // stands.
                        ret.TClienteWeb.TAplicacoes = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TAplicacoes, typeof(List<Tupla<string, TAplicacao>>));
                    }
                    // Each tuple's Chave becomes the table key and its Item the value. For
                    // example, text describing two tuples keyed "A" and "B" becomes a two-element
                    // list here, and the table ends up with entries A and B.
                    foreach (Tupla<string, TAplicacao> vAplicacaoFG in ret.TClienteWeb.TAplicacoes)
                    {
                        tAplicacaoFG.Add(vAplicacaoFG.Chave, vAplicacaoFG.Item);
                    }
                    // The intermediate list is replaced by the table, so code reading TAplicacoes
                    // after this method gets keyed access instead of a tuple list.
                    ret.TClienteWeb.TAplicacoes = tAplicacaoFG;
                    #endregion
                    #region Carregando Modulo global
                    //Modulo forma Global
                    if (ret.TClienteWeb.TUsuarioCliente != null && ret.TClienteWeb.TUsuarioCliente.TModulos != null && ret.TClienteWeb.TUsuarioCliente.TModulos is string)
                    {
                        // Same text-to-list step for the client user's modules. The guard checks
                        // that TUsuarioCliente exists before reading TModulos.
                        ret.TClienteWeb.TUsuarioCliente.TModulos = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TUsuarioCliente.TModulos, typeof(List<Tupla<string, TModulo>>));
                    }
                    // Copies every module tuple into tModuloFG under its Chave.
                    foreach (Tupla<string, TModulo> vModuloFG in ret.TClienteWeb.TUsuarioCliente.TModulos)
                    {
                        tModuloFG.Add(vModuloFG.Chave, vModuloFG.Item);
                    }
                    // The user's module list is swapped for the filled module table.
                    ret.TClienteWeb.TUsuarioCliente.TModulos = tModuloFG;
                    #endregion

                    #region Carregando Schema TModelo1 global
                    //Schema forma Global
                    if (ret.TClienteWeb.TModelo1 != null && ret.TClienteWeb.TModelo1.TSchema != null && ret.TClienteWeb.TModelo1.TSchema.TSchemaArquivos != null && ret.TClienteWeb.TModelo1.TSchema.TSchemaArquivos is string)
                    {
                        // The TModelo1 schema files go through the same step: XML text becomes a
                        // list of key/schema-file tuples.
                        ret.TClienteWeb.TModelo1.TSchema.TSchemaArquivos = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo1.TSchema.TSchemaArquivos, typeof(List<Tupla<string, TSchemaArquivo>>));
                    }
                    // A new table for TModelo1's schema files, so it holds only that model's
                    // entries.
                    tSchemaArquivoFG = new TSchemaArquivoTable();
                    foreach (Tupla<string, TSchemaArquivo> v in ret.TClienteWeb.TModelo1.TSchema.TSchemaArquivos)
                    {
                        tSchemaArquivoFG.Add(v.Chave, v.Item);
                    }
                    // TModelo1 now references its own schema-file table.
                    ret.TClienteWeb.TModelo1.TSchema.TSchemaArquivos = tSchemaArquivoFG;
                    #endregion
                    #region Carregando Sefaz TModelo1 global
                    //Sefaz forma Global
                    if (ret.TClienteWeb.TModelo1 != null && ret.TClienteWeb.TModelo1.TSefaz != null && ret.TClienteWeb.TModelo1.TSefaz.TWebservices != null && ret.TClienteWeb.TModelo1.TSefaz.TWebservices is string)
                    {
                        // The TModelo1 webservice collection is parsed from text into
                        // key/webservice tuples when it is still a string.
                        ret.TClienteWeb.TModelo1.TSefaz.TWebservices = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo1.TSefaz.TWebservices, typeof(List<Tupla<string, TWebservice>>));
                    }
                    // A new webservice table is needed here because each model keeps the table
                    // instance it is given.
                    tWebserviceFG = new TWebserviceTable();
                    foreach (Tupla<string, TWebservice> v in ret.TClienteWeb.TModelo1.TSefaz.TWebservices)
                    {
                        tWebserviceFG.Add(v.Chave, v.Item);
                    }
                    // TModelo1's webservices become a keyed table.
                    ret.TClienteWeb.TModelo1.TSefaz.TWebservices = tWebserviceFG;
                    #endregion

                    #region Carregando Schema TModelo2 global
                    //Schema forma Global
                    if (ret.TClienteWeb.TModelo2 != null && ret.TClienteWeb.TModelo2.TSchema != null && ret.TClienteWeb.TModelo2.TSchema.TSchemaArquivos != null && ret.TClienteWeb.TModelo2.TSchema.TSchemaArquivos is string)
                    {
                        // TModelo2 schema files: the text-to-list step, guarded down the whole
                        // chain from TModelo2 to TSchemaArquivos.
                        ret.TClienteWeb.TModelo2.TSchema.TSchemaArquivos = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo2.TSchema.TSchemaArquivos, typeof(List<Tupla<string, TSchemaArquivo>>));
                    }
                    // Without this new instance, the Add calls below would go into the table
                    // already stored in TModelo1.TSchema.TSchemaArquivos. Both models would then
                    // point to one table holding both sets of schema files.
                    tSchemaArquivoFG = new TSchemaArquivoTable();
                    foreach (Tupla<string, TSchemaArquivo> v in ret.TClienteWeb.TModelo2.TSchema.TSchemaArquivos)
                    {
                        tSchemaArquivoFG.Add(v.Chave, v.Item);
                    }
                    // TModelo2 gets its own schema-file table.
                    ret.TClienteWeb.TModelo2.TSchema.TSchemaArquivos = tSchemaArquivoFG;
                    #endregion
                    #region Carregando Sefaz TModelo2 global
                    //Sefaz forma Global
                    if (ret.TClienteWeb.TModelo2 != null && ret.TClienteWeb.TModelo2.TSefaz != null && ret.TClienteWeb.TModelo2.TSefaz.TWebservices != null && ret.TClienteWeb.TModelo2.TSefaz.TWebservices is string)
                    {
                        // TModelo2 webservices are parsed from text when still a string.
                        ret.TClienteWeb.TModelo2.TSefaz.TWebservices = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo2.TSefaz.TWebservices, typeof(List<Tupla<string, TWebservice>>));
                    }
                    // A new table per model keeps TModelo2's webservices apart from those already
                    // assigned to TModelo1.
                    tWebserviceFG = new TWebserviceTable();
                    foreach (Tupla<string, TWebservice> v in ret.TClienteWeb.TModelo2.TSefaz.TWebservices)
                    {
                        tWebserviceFG.Add(v.Chave, v.Item);
                    }
                    // TModelo2's webservices are stored as a keyed table.
                    ret.TClienteWeb.TModelo2.TSefaz.TWebservices = tWebserviceFG;
                    #endregion

                    #region Carregando Schema TModelo3 global
                    //Schema forma Global
                    if (ret.TClienteWeb.TModelo3 != null && ret.TClienteWeb.TModelo3.TSchema != null && ret.TClienteWeb.TModelo3.TSchema.TSchemaArquivos != null && ret.TClienteWeb.TModelo3.TSchema.TSchemaArquivos is string)
                    {
                        // TModelo3 schema files: the same text-to-list conversion.
                        ret.TClienteWeb.TModelo3.TSchema.TSchemaArquivos = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo3.TSchema.TSchemaArquivos, typeof(List<Tupla<string, TSchemaArquivo>>));
                    }
                    // A separate schema-file table for TModelo3.
                    tSchemaArquivoFG = new TSchemaArquivoTable();
                    foreach (Tupla<string, TSchemaArquivo> v in ret.TClienteWeb.TModelo3.TSchema.TSchemaArquivos)
                    {
                        tSchemaArquivoFG.Add(v.Chave, v.Item);
                    }
                    // TModelo3 schema files become a keyed table.
                    ret.TClienteWeb.TModelo3.TSchema.TSchemaArquivos = tSchemaArquivoFG;
                    #endregion
                    #region Carregando Sefaz TModelo3 global
                    //Sefaz forma Global
                    if (ret.TClienteWeb.TModelo3 != null && ret.TClienteWeb.TModelo3.TSefaz != null && ret.TClienteWeb.TModelo3.TSefaz.TWebservices != null && ret.TClienteWeb.TModelo3.TSefaz.TWebservices is string)
                    {
                        // TModelo3 webservices are parsed from text when needed.
                        ret.TClienteWeb.TModelo3.TSefaz.TWebservices = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo3.TSefaz.TWebservices, typeof(List<Tupla<string, TWebservice>>));
                    }
                    // A separate webservice table for TModelo3.
                    tWebserviceFG = new TWebserviceTable();
                    foreach (Tupla<string, TWebservice> v in ret.TClienteWeb.TModelo3.TSefaz.TWebservices)
                    {
                        tWebserviceFG.Add(v.Chave, v.Item);
                    }
                    // TModelo3 webservices become a keyed table.
                    ret.TClienteWeb.TModelo3.TSefaz.TWebservices = tWebserviceFG;
                    #endregion

                    #region Carregando Schema TModelo4 global
                    //Schema forma Global
                    if (ret.TClienteWeb.TModelo4 != null && ret.TClienteWeb.TModelo4.TSchema != null && ret.TClienteWeb.TModelo4.TSchema.TSchemaArquivos != null && ret.TClienteWeb.TModelo4.TSchema.TSchemaArquivos is string)
                    {
                        // TModelo4 schema files: the same text-to-list conversion.
                        ret.TClienteWeb.TModelo4.TSchema.TSchemaArquivos = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo4.TSchema.TSchemaArquivos, typeof(List<Tupla<string, TSchemaArquivo>>));
                    }
                    // A separate schema-file table for TModelo4.
                    tSchemaArquivoFG = new TSchemaArquivoTable();
                    foreach (Tupla<string, TSchemaArquivo> v in ret.TClienteWeb.TModelo4.TSchema.TSchemaArquivos)
                    {
                        tSchemaArquivoFG.Add(v.Chave, v.Item);
                    }
                    // TModelo4 schema files become a keyed table.
                    ret.TClienteWeb.TModelo4.TSchema.TSchemaArquivos = tSchemaArquivoFG;
                    #endregion
                    #region Carregando Sefaz TModelo4 global
                    //Sefaz forma Global
                    if (ret.TClienteWeb.TModelo4 != null && ret.TClienteWeb.TModelo4.TSefaz != null && ret.TClienteWeb.TModelo4.TSefaz.TWebservices != null && ret.TClienteWeb.TModelo4.TSefaz.TWebservices is string)
                    {
                        // TModelo4 webservices are parsed from text when needed.
                        ret.TClienteWeb.TModelo4.TSefaz.TWebservices = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo4.TSefaz.TWebservices, typeof(List<Tupla<string, TWebservice>>));
                    }
                    // A separate webservice table for TModelo4.
                    tWebserviceFG = new TWebserviceTable();
                    foreach (Tupla<string, TWebservice> v in ret.TClienteWeb.TModelo4.TSefaz.TWebservices)
                    {
                        tWebserviceFG.Add(v.Chave, v.Item);
                    }
                    // TModelo4 webservices become a keyed table.
                    ret.TClienteWeb.TModelo4.TSefaz.TWebservices = tWebserviceFG;
                    #endregion

                    #region Carregando Schema TModelo5 global
                    //Schema forma Global
                    if (ret.TClienteWeb.TModelo5 != null && ret.TClienteWeb.TModelo5.TSchema != null && ret.TClienteWeb.TModelo5.TSchema.TSchemaArquivos != null && ret.TClienteWeb.TModelo5.TSchema.TSchemaArquivos is string)
                    {
                        // TModelo5 schema files, the last model handled, use the same text-to-list
                        // conversion.
                        ret.TClienteWeb.TModelo5.TSchema.TSchemaArquivos = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo5.TSchema.TSchemaArquivos, typeof(List<Tupla<string, TSchemaArquivo>>));
                    }
                    // A separate schema-file table for TModelo5.
                    tSchemaArquivoFG = new TSchemaArquivoTable();
                    foreach (Tupla<string, TSchemaArquivo> v in ret.TClienteWeb.TModelo5.TSchema.TSchemaArquivos)
                    {
                        tSchemaArquivoFG.Add(v.Chave, v.Item);
                    }
                    // TModelo5 schema files become a keyed table.
                    ret.TClienteWeb.TModelo5.TSchema.TSchemaArquivos = tSchemaArquivoFG;
                    #endregion
                    #region Carregando Sefaz TModelo5 global
                    //Sefaz forma Global
                    if (ret.TClienteWeb.TModelo5 != null && ret.TClienteWeb.TModelo5.TSefaz != null && ret.TClienteWeb.TModelo5.TSefaz.TWebservices != null && ret.TClienteWeb.TModelo5.TSefaz.TWebservices is string)
                    {
                        // TModelo5 webservices are parsed from text when needed.
                        ret.TClienteWeb.TModelo5.TSefaz.TWebservices = SerializacaoXml.XmlDesserializa(ret.TClienteWeb.TModelo5.TSefaz.TWebservices, typeof(List<Tupla<string, TWebservice>>));
                    }
                    // A separate webservice table for TModelo5.
                    tWebserviceFG = new TWebserviceTable();
                    foreach (Tupla<string, TWebservice> v in ret.TClienteWeb.TModelo5.TSefaz.TWebservices)
                    {
                        tWebserviceFG.Add(v.Chave, v.Item);
                    }
                    // TModelo5 webservices become a keyed table, completing the rebuild of the
                    // graph.
                    ret.TClienteWeb.TModelo5.TSefaz.TWebservices = tWebserviceFG;
                    #endregion

                }
                else
                {
                    // A null input returns null without calling SerializacaoXml at all.
                    ret = null;
                }
                // Reached either with the fully rebuilt graph or with null.
                return ret;
            }
            catch(Exception ex) {
                // Any exception from parsing or table building is rethrown to the caller, so no
                // partly rebuilt object is returned.
                throw ex;
            
            }
        }

    }


}

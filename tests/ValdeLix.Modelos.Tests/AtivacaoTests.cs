/*
 * Tests of the activation model's serialization. SerializacaoAtivacao.Serializa turns each
 * Hashtable in the navigation tree into XML text holding a list of string-keyed tuples, and
 * Deserializa rebuilds typed tables for applications, modules, schema files and web services. The
 * helpers build input trees from tuple lists, some of them already serialized with
 * SerializacaoXml.Serializar, so both the text form and the list form are covered. TModuloTable's
 * add, replace, lookup and remove rules are checked on their own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LibrarySW;
using Modelos;
using Xunit;

namespace ValdeLix.Modelos.Tests
{
    public class AtivacaoTests
    {
        /// <summary>
        /// One-entry table whose key is arbitrary, because the serialized tuple takes its key from
        /// the item's name.
        /// </summary>
        static Hashtable Tabela(string chave, object item)
        {
            return new Hashtable { { chave, item } };
        }

        [Fact]
        public void SerializaTrocaCadaColecaoPorListaDeTuplasPeloNome()
        {
            TAtivacao ativacao = new TAtivacao { navegacaoTarget = new TNavegacaoAtivacao {
                appsDeAtivacao = Tabela("x", new TAplicacao { nome = "Emissor" }),
                modulos = new TModulosAtivacao { modulosParaAtivar = Tabela("y", new TModulo { NomeModulo = "NFe", IdModulo = "7" }) },
                validacao = new TValidacaoAtivacao { schemaTO = new TSchemaAtivacao { arquivos = Tabela("z", new TSchemaArquivo { nome = "nfe_v3.10" }) } },
                validacao4 = new TValidacaoAtivacao { schemaFrom = new TSchemaAtivacao { webServices = Tabela("w", new TWebservice { nome = "NfeAutorizacao" }) } } } };

            string xml = SerializacaoAtivacao.Serializa(ativacao);
            // A second call finds the text of the first and leaves it.
            Assert.Equal(xml, SerializacaoAtivacao.Serializa(ativacao));

            // The Hashtable key "x" is dropped because the tuple key comes from the item's nome,
            // so it reads "Emissor". For modules the key comes from NomeModulo ("NFe"), and other
            // fields such as IdModulo "7" are kept.
            var apps = (List<Tupla<string, TAplicacao>>)SerializacaoXml.XmlDesserializa(ativacao.navegacaoTarget.appsDeAtivacao, typeof(List<Tupla<string, TAplicacao>>));
            Assert.Equal("Emissor", apps[0].Chave);
            var modulos = (List<Tupla<string, TModulo>>)SerializacaoXml.XmlDesserializa(ativacao.navegacaoTarget.modulos.modulosParaAtivar, typeof(List<Tupla<string, TModulo>>));
            Assert.Equal("NFe", modulos[0].Chave);
            Assert.Equal("7", modulos[0].Item.IdModulo);
            var ws = (List<Tupla<string, TWebservice>>)SerializacaoXml.XmlDesserializa(ativacao.navegacaoTarget.validacao4.schemaFrom.webServices, typeof(List<Tupla<string, TWebservice>>));
            Assert.Equal("NfeAutorizacao", ws[0].Chave);

            // Reading the returned XML back gives the same list text in the schema files field
            // that the call left on the input object.
            TAtivacao lido = (TAtivacao)SerializacaoXml.XmlDesserializa(xml, typeof(TAtivacao));
            Assert.Equal((string)ativacao.navegacaoTarget.validacao.schemaTO.arquivos, (string)lido.navegacaoTarget.validacao.schemaTO.arquivos);
            Assert.Contains("nfe_v3.10", (string)lido.navegacaoTarget.validacao.schemaTO.arquivos);

            // A tree with no navegacaoTarget yields null rather than XML.
            Assert.Null(SerializacaoAtivacao.Serializa(new TAtivacao()));
        }

        static TModelo Modelo(string arquivo, string webservice)
        {
            var arquivos = new List<Tupla<string, TSchemaArquivo>> { new Tupla<string, TSchemaArquivo>(arquivo, new TSchemaArquivo { nome = arquivo }) };
            var servicos = new List<Tupla<string, TWebservice>> { new Tupla<string, TWebservice>(webservice, new TWebservice { nome = webservice }) };
            return new TModelo { TSchema = new TSchema { TSchemaArquivos = arquivos }, TSefaz = new TSefaz { TWebservices = SerializacaoXml.Serializar(servicos) } };
        }

        /// <summary>
        /// Builds a client with one application tuple, the given modules as serialized text, and
        /// five models with distinct schema file names and web service names.
        /// </summary>
        static TAtivacao Ativacao(params Tupla<string, TModulo>[] modulos)
        {
            return new TAtivacao { TClienteWeb = new TClienteAtivacao {
                TAplicacoes = new List<Tupla<string, TAplicacao>> { new Tupla<string, TAplicacao>("app", new TAplicacao { nome = "Emissor" }) },
                TUsuarioCliente = new TUsuarioCliente { TModulos = SerializacaoXml.Serializar(new List<Tupla<string, TModulo>>(modulos)) },
                TModelo1 = Modelo("nfe", "ws1"), TModelo2 = Modelo("nfse", "ws2"), TModelo3 = Modelo("cte", "ws3"),
                TModelo4 = Modelo("mdfe", "ws4"), TModelo5 = Modelo("nfce", "ws5") } };
        }

        [Fact]
        public void DeserializaEnchUmaTabelaPorModelo()
        {
            string xml = SerializacaoXml.Serializar(Ativacao(new Tupla<string, TModulo>("m1", new TModulo { NomeModulo = "NFe" })));

            TAtivacao ativacao = SerializacaoAtivacao.Deserializa(xml);

            // Each collection comes back as a table indexed by the tuple key, whether the input
            // was a list (applications) or serialized text (modules, web services).
            Assert.Equal("Emissor", ((TListaAplicacoesTable)ativacao.TClienteWeb.TAplicacoes)["app"].nome);
            Assert.Equal("NFe", ((TModuloTable)ativacao.TClienteWeb.TUsuarioCliente.TModulos)["m1"].NomeModulo);
            TSchemaArquivoTable nfe = ativacao.TClienteWeb.TModelo1.TSchema.TSchemaArquivos;
            // Each model gets its own table: the fifth holds only "nfce", so looking up "nfe"
            // there gives null instead of throwing.
            TSchemaArquivoTable nfce = ativacao.TClienteWeb.TModelo5.TSchema.TSchemaArquivos;
            Assert.Single(nfe);
            Assert.Equal("nfe", nfe["nfe"].nome);
            Assert.Null(nfce["nfe"]);
            Assert.Equal("ws3", ((TWebserviceTable)ativacao.TClienteWeb.TModelo3.TSefaz.TWebservices)["ws3"].nome);

            Assert.Null(SerializacaoAtivacao.Deserializa(null));
            // Two modules under the same key "m1" make the table's add fail with
            // ArgumentException.
            string duplicado = SerializacaoXml.Serializar(Ativacao(new Tupla<string, TModulo>("m1", new TModulo()), new Tupla<string, TModulo>("m1", new TModulo())));
            Assert.Throws<ArgumentException>(() => SerializacaoAtivacao.Deserializa(duplicado));
        }

        [Fact]
        public void TabelaDeModulosGuardaPorId()
        {
            TModuloTable modulos = new TModuloTable();
            modulos.Add("1", new TModulo { NomeModulo = "NFe" });
            // The indexer replaces an existing entry, while Add refuses a duplicate key, and an
            // absent key reads as null.
            modulos["1"] = new TModulo { NomeModulo = "CTe" };
            Assert.True(modulos.Contains("1"));
            Assert.Equal("CTe", modulos["1"].NomeModulo);
            Assert.Null(modulos["2"]);
            Assert.Throws<ArgumentException>(() => modulos.Add("1", new TModulo()));
            modulos.Remove("1");
            Assert.False(modulos.Contains("1"));
        }
    }
}

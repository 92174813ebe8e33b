/*
 * Tests the manifest model MDFeSW, the modal builder MDFeModalSW, the batch MDFeLoteSW and the
 * event builder MDFeEventoSW for the schema version held in V. Manifesto builds a manifest, sets
 * its cMDF and embeds a modal object as a raw XML element. Cliente supplies a TClienteWeb whose
 * schema map points at the manifest and road-modal files, so a single validar call checks both.
 * Serialized output is checked through XPath queries that use the prefix bound in Ns.
 */
using System;
using System.IO;
using System.Xml;
using LibrarySW;
using LibrarySW.EnumeradoresSW;
using Modelos;
using PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a;
using PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal;
using PrivoNo.Modelos.SELVARO;
using Xunit;

namespace ValdeLix.Modelos.Tests
{
    public class MDFeTests
    {
        const string V = "PL_MDFe_100a";

        // The ASP.NET host's application path: the test output, where the Schemas folder is copied.
        static TClienteWeb Cliente()
        {
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            TClienteWeb cliente = new TClienteWeb();
            // Arquivo holds the file name without its extension; the schema failures expected
            // below name these files with ".xsd" added, which is how a manifest failure is told
            // apart from a modal failure.
            cliente.Configuracoes.Schemas.Arquivos["MDFe"] = new TSchemaArquivo { Pasta = "MDFe", Arquivo = "mdfe_v1.00" };
            cliente.Configuracoes.Schemas.Arquivos["Rodoviário"] = new TSchemaArquivo { Pasta = "MDFe", Arquivo = "mdfeModalRodoviario_v1.00" };
            return cliente;
        }

        static MDFeSW Manifesto(string cMDF, object modal)
        {
            MDFeSW mdfe = new MDFeSW(V);
            TMDFe t = (TMDFe)mdfe.MDFe;
            t.infMDFe.ide.cMDF = cMDF;
            if (modal != null)
            {
                // The modal is serialized to text and parsed back so that its root element can sit
                // in infModal.Any; serializing the manifest later writes that element inline. With
                // a null modal, infModal stays as the constructor left it, and validar then fails
                // with FalhaLocalizarTagInfModalMDFe.
                t.infMDFe.infModal = new TMDFeInfMDFeInfModal { Any = Xml(SerializacaoXml.Serializar(modal)).DocumentElement };
            }
            return mdfe;
        }

        /// <summary>
        /// XPath 1.0 matches an unprefixed name only in no namespace, so every query on the
        /// namespaced MDF-e output has to use the "m" prefix registered here.
        /// </summary>
        static readonly XmlNamespaceManager Ns = NsMDFe();

        static XmlNamespaceManager NsMDFe()
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
            ns.AddNamespace("m", "http://www.portalfiscal.inf.br/mdfe");
            return ns;
        }

        static XmlDocument Xml(string texto)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(texto);
            return doc;
        }

        static object Rodo()
        {
            // The modal built for the road type comes with veicTracao filled, so manifests that
            // carry it pass the road-modal schema.
            return new MDFeModalSW(MDFeModalTipo.Rodoviário, V).MDFeModal;
        }

        [Fact]
        public void ConstroiAArvoreDoManifestoDaVersao()
        {
            MDFeSW mdfe = new MDFeSW(V);
            TMDFe t = Assert.IsType<TMDFe>(mdfe.MDFe);
            Assert.NotNull(t.infMDFe.ide);
            Assert.NotNull(t.infMDFe.emit.enderEmit);
            Assert.NotNull(t.infMDFe.tot);
            Assert.NotNull(Assert.IsType<TProtMDFe>(mdfe.ProtMDFe).infProt);
            Assert.NotNull(mdfe.Status);
            Assert.Equal(V, mdfe.VersaoSchema);

            // An unknown version throws ExceptionSW whose message is the
            // VersaoSchemaNaoImplementada text followed directly by the version.
            ExceptionSW erro = Assert.Throws<ExceptionSW>(() => new MDFeSW("PL_MDFe_300"));
            Assert.Equal(MDFeStrings.VersaoSchemaNaoImplementada + "PL_MDFe_300", erro.Message);
        }

        [Fact]
        public void ValidaOManifestoEOModalRodoviarioPelosSchemas()
        {
            Assert.True(Manifesto("12345678", Rodo()).validar(Cliente()));
        }

        [Fact]
        public void ValidarFalhaSemCodigoSemModalOuForaDoSchema()
        {
            TClienteWeb cliente = Cliente();
            // A blank cMDF is rejected with its own fixed message, unlike the non-numeric cMDF
            // below, which fails in the schema.
            Assert.Equal("O código numérico do MDFe não foi informado.",
                Assert.Throws<ExceptionSW>(() => Manifesto(" ", Rodo()).validar(cliente)).Message);
            Assert.Equal(MDFeStrings.MDFeNulo, Assert.Throws<ExceptionSW>(() => new MDFeSW().validar(cliente)).Message);

            Assert.Equal(MDFeStrings.FalhaLocalizarTagInfModalMDFe,
                Assert.Throws<ExceptionSW>(() => Manifesto("12345678", null).validar(cliente)).Message);

            // cMDF must be eight digits; a road modal without its tractor breaks the modal schema.
            ExceptionSW manifesto = Assert.Throws<ExceptionSW>(() => Manifesto("12AB", Rodo()).validar(cliente));
            // Both schema failures carry the NFeFalhaValidacao type, so only the file name in the
            // message shows which schema rejected the input.
            Assert.Equal(TCodExcecoesSW.NFeFalhaValidacao, manifesto.Tipo);
            Assert.Contains("mdfe_v1.00.xsd", manifesto.Message);
            ExceptionSW modal = Assert.Throws<ExceptionSW>(() => Manifesto("12345678", new rodoModal()).validar(cliente));
            Assert.Equal(TCodExcecoesSW.NFeFalhaValidacao, modal.Tipo);
            Assert.Contains("mdfeModalRodoviario_v1.00.xsd", modal.Message);
        }

        [Fact]
        public void CriaOModalDeCadaTipo()
        {
            MDFeModalSW rodo = new MDFeModalSW(MDFeModalTipo.Rodoviário, V);
            Assert.NotNull(Assert.IsType<rodoModal>(rodo.MDFeModal).veicTracao);
            Assert.Equal(MDFeModalTipo.Rodoviário, rodo.Tipo);
            Assert.IsType<aereoModal>(new MDFeModalSW(MDFeModalTipo.Aéreo, V).MDFeModal);
            Assert.IsType<aquavModal>(new MDFeModalSW(MDFeModalTipo.Aquaviário, V).MDFeModal);
        }

        [Fact]
        public void OLoteLevaOManifestoESerializa()
        {
            MDFeSW mdfe = Manifesto("12345678", Rodo());
            MDFeLoteSW lote = new MDFeLoteSW(V);
            lote.addEnviMDFe(mdfe.MDFe);

            // Assert.Same shows that the batch holds the given manifest instance in MDFE, not a
            // copy of it.
            Assert.Same(mdfe.MDFe, Assert.IsType<TEnviMDFe>(lote.enviMDFe).MDFE);
            Assert.IsType<TRetEnviMDFe>(lote.retEnviMDFe);
            Assert.IsType<TConsReciMDFe>(lote.consReciMDFe);
            Assert.IsType<TRetConsReciMDFe>(lote.retConsReciMDFe);
            XmlDocument xml = Xml(SerializacaoXml.Serializar(lote.enviMDFe));
            // Serializing the whole batch checks that the cMDF set on the manifest and the
            // embedded road modal both reach the XML at their expected paths.
            Assert.Equal("12345678", xml.SelectSingleNode("/m:enviMDFe/m:MDFe/m:infMDFe/m:ide/m:cMDF", Ns).InnerText);
            Assert.NotNull(xml.SelectSingleNode("/m:enviMDFe/m:MDFe/m:infMDFe/m:infModal/m:rodo/m:veicTracao", Ns));        }

        [Fact]
        public void OEventoLevaODetalheDoSeuTipo()
        {
            MDFeEventoSW canc = new MDFeEventoSW(V, TipoEvento.Cancelamento);
            // Each event type puts its own detail type in detEvento.Item.
            Assert.IsType<evCancMDFe>(((TEvento)canc.EnvEvento).infEvento.detEvento.Item);
            Assert.IsType<TRetEventoInfEvento>(canc.RetEnvEvento);
            Assert.NotNull(canc.Status);
            Assert.IsType<evEncMDFe>(((TEvento)new MDFeEventoSW(V, TipoEvento.Encerramento).EnvEvento).infEvento.detEvento.Item);
            TEvento inc = new MDFeEventoSW(V, TipoEvento.InclusaoCondutor).EnvEvento;
            Assert.NotNull(Assert.IsType<evIncCondutorMDFe>(inc.infEvento.detEvento.Item).condutor);
            // The detail serializes under an element named evIncCondutorMDFe, with its condutor
            // child present.
            Assert.NotNull(Xml(SerializacaoXml.Serializar(inc)).SelectSingleNode("/m:eventoMDFe/m:infEvento/m:detEvento/m:evIncCondutorMDFe/m:condutor", Ns));
            TEvento passagem = new MDFeEventoSW(V, TipoEvento.RegistroPassagem).EnvEvento;
            Assert.NotNull(passagem.infEvento.detEvento);
            // RegistroPassagem builds detEvento but leaves its Item null.
            Assert.Null(passagem.infEvento.detEvento.Item);        }
    }
}

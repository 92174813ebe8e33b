/*
 * Tests the SEFAZ message wrappers ConsultasSW, DownloadNFeSW, InutNFeSW and NFeEventoSW: for each
 * schema version, which layout classes they build, which members stay null, and the ExceptionSW
 * text when the version is unknown. Most checks compare a type's namespace with the one derived
 * from the version name by Pacote, so adding a version to versaoSchemaSEFAZ puts it under these
 * tests.
 */
using System;
using LibrarySW;
using ValdeLix.Modelos.SELVARO;
using Xunit;
using Aux = ValdeLix.Modelos.MSEFAZ.PL_006s_Auxiliar;
using PL_005a = ValdeLix.Modelos.MSEFAZ.PL_005a;
using PL_006n = ValdeLix.Modelos.MSEFAZ.PL_006n;
using PL_006r = ValdeLix.Modelos.MSEFAZ.PL_006r;
using PL_006s = ValdeLix.Modelos.MSEFAZ.PL_006s;
using PL_008b = ValdeLix.Modelos.MSEFAZ.PL_008b;
using PL_008d = ValdeLix.Modelos.MSEFAZ.PL_008d;

namespace ValdeLix.Modelos.Tests
{
    public class NFeMensagensTests
    {
        /// <summary>
        /// Every version name, so the loops cover each member of the enum.
        /// </summary>
        static readonly string[] Versoes = Enum.GetNames(typeof(versaoSchemaSEFAZ));

        static string Pacote(string versao)
        {
            // For example "versaoPL_006s" becomes "ValdeLix.Modelos.MSEFAZ.PL_006s".
            return "ValdeLix.Modelos.MSEFAZ." + versao.Replace("versao", "");
        }

        [Fact]
        public void ConsultasCriaAsMensagensDeCadaVersao()
        {
            foreach (string versao in Versoes)
            {
                ConsultasSW consultas = new ConsultasSW(versao);
                Assert.Equal(Pacote(versao), consultas.consSitNFe.GetType().Namespace);
                Assert.Equal(Pacote(versao), consultas.retConsStatServ.GetType().Namespace);
                Assert.Equal(Pacote(versao), consultas.NfeProc.GetType().Namespace);
                // The PL_008 versions build neither a registration query nor a cancellation
                // record.
                bool v008 = versao.StartsWith("versaoPL_008");
                Assert.Equal(v008, consultas.consCad == null);
                Assert.Equal(v008, consultas.ProcCancNFe == null);
                if (!v008)
                    Assert.NotNull(((dynamic)consultas.consCad).infCons);
                // Only PL_005d lacks the numbering-void record.
                Assert.Equal(versao == "versaoPL_005d", consultas.ProcInutNFe == null);
                // No PL_005 version builds an event record.
                Assert.Equal(versao.StartsWith("versaoPL_005"), consultas.ProcEvento == null);
                // The recipient query exists only for PL_006n, PL_006r and PL_006s.
                Assert.Equal(versao == "versaoPL_006n" || versao == "versaoPL_006r" || versao == "versaoPL_006s", consultas.consNFeDest != null);
            }

            // The recipient query comes with its service and version set.
            var dest = Assert.IsType<PL_006r.TConsNFeDest>(new ConsultasSW("versaoPL_006r").consNFeDest);
            string xml = SerializacaoXml.Serializar(dest);
            // The serialized query carries version 1.01 and its service text.
            Assert.Contains("versao=\"1.01\"", xml);
            Assert.Contains("<xServ>CONSULTAR NFE DEST</xServ>", xml);
        }

        [Fact]
        public void ConsultasEscolheORegistroDoEventoPeloTipo()
        {
            // The event type picks the record class; PL_006n without a specific type uses its
            // general TProcEvento.
            Assert.IsType<PL_006n.TProcEvento>(new ConsultasSW("versaoPL_006n", TipoEvento.CartaCorrecao).ProcEvento);
            Assert.IsType<PL_006n.EventoManifestaDestinat_v100.TProcEvento>(new ConsultasSW("versaoPL_006n", TipoEvento.ManifestacaoDestinatario).ProcEvento);
            Assert.IsType<PL_006s.EventoCancelamento_v100.TProcEvento>(new ConsultasSW("versaoPL_006s", TipoEvento.Cancelamento).ProcEvento);

            // PL_008b's default record is its own, but cancellation and recipient manifestation
            // take the PL_006s event classes.
            Assert.IsType<PL_008b.TProcEvento>(new ConsultasSW("versaoPL_008b").ProcEvento);
            Assert.IsType<PL_006s.EventoCancelamento_v100.TProcEvento>(new ConsultasSW("versaoPL_008b", TipoEvento.Cancelamento).ProcEvento);
            Assert.IsType<PL_006s.EventoManifestaDestinat_v100.TProcEvento>(new ConsultasSW("versaoPL_008b", TipoEvento.ManifestacaoDestinatario).ProcEvento);
            Assert.IsType<PL_006s.EventoManifestaDestinat_v100.TProcEvento>(new ConsultasSW("versaoPL_008d", TipoEvento.ManifestacaoDestinatario).ProcEvento);
            // PL_008d's default record comes from PL_006s.
            Assert.IsType<PL_006s.TProcEvento>(new ConsultasSW("versaoPL_008d").ProcEvento);
        }

        [Fact]
        public void ConsultasComVersaoInvalidaLancaExceptionSW()
        {
            // Every member of versaoSchemaSEFAZ has its case, so the version that does not parse is
            // wrapped by the general catch.
            ExceptionSW erro = Assert.Throws<ExceptionSW>(() => new ConsultasSW("versaoPL_007a"));
            Assert.Equal("Erro ao criar consulta webservice da SEFAZ. Erro: Versão do schema: 'versaoPL_007a' não encontrada!", erro.Message);
        }

        [Fact]
        public void DownloadCriaPedidoERetornoDas006EDas008()
        {
            // PL_006n builds both the request and the return of its own layout.
            DownloadNFeSW download = new DownloadNFeSW("versaoPL_006n");
            Assert.IsType<PL_006n.TDownloadNFe>(download.DownloadNFe);
            Assert.IsType<PL_006n.TRetDownloadNFe>(download.RetDownloadNFe);
            Assert.IsType<PL_006r.TDownloadNFe>(new DownloadNFeSW("versaoPL_006r").DownloadNFe);
            // PL_008d's return comes from PL_006s.
            Assert.IsType<PL_006s.TRetDownloadNFe>(new DownloadNFeSW("versaoPL_008d").RetDownloadNFe);

            // PL_006j is a known version with no download messages: both stay null while the
            // version is kept.
            download = new DownloadNFeSW("versaoPL_006j");
            Assert.Null(download.DownloadNFe);
            Assert.Null(download.RetDownloadNFe);
            Assert.Equal("versaoPL_006j", download.VersaoSchema);
        }

        [Fact]
        public void DownloadComVersaoInvalidaLancaOTextoDoRecurso()
        {
            // "x" is not a version name, and the text is wrapped with the download prefix.
            ExceptionSW erro = Assert.Throws<ExceptionSW>(() => new DownloadNFeSW("x"));
            Assert.Equal("Erro ao inicializar o download de NF-e. Erro: Versão do schema: 'x' não encontrada!", erro.Message);
        }

        [Fact]
        public void InutilizacaoCriaPedidoERetornoComInfInut()
        {
            foreach (string versao in Versoes)
            {
                // For each version both messages come from its namespace and already hold infInut
                // with an empty tpAmb.
                InutNFeSW inut = new InutNFeSW(versao);
                Assert.Equal(Pacote(versao) + ".TInutNFe", ((object)inut.inutNFe).GetType().FullName);
                Assert.Equal(Pacote(versao) + ".TRetInutNFe", ((object)inut.retInutNFe).GetType().FullName);
                Assert.Equal("", inut.inutNFe.infInut.tpAmb);
                Assert.Equal("", inut.retInutNFe.infInut.tpAmb);
                Assert.Equal(versao, inut.VersaoSchema);
            }

            string xml = SerializacaoXml.Serializar(new InutNFeSW("versaoPL_008d").inutNFe);
            Assert.Contains("<inutNFe", xml);
            // Line breaks and double spaces are removed so the check does not depend on the
            // serializer's indentation; tpAmb is written as an empty element.
            Assert.Contains("<infInut><tpAmb /></infInut>", xml.Replace("\r", "").Replace("\n", "").Replace("  ", ""));
        }

        [Fact]
        public void InutilizacaoComVersaoInvalidaLancaExceptionSW()
        {
            // "PL_006s" without the "versao" prefix is not a version name.
            ExceptionSW erro = Assert.Throws<ExceptionSW>(() => new InutNFeSW("PL_006s"));
            Assert.Equal("Ocorreu um erro interno ao inicializar a classe InutNFeSW. Erro: Versão do schema: 'PL_006s' não encontrada!", erro.Message);
        }

        [Fact]
        public void CartaDeCorrecaoDa006sMontaOPedidoEOSerializa()
        {
            // A correction letter under PL_006s: the request uses the auxiliary layout's types
            // while the return uses PL_006s.
            NFeEventoSW evento = new NFeEventoSW("versaoPL_006s", TipoEvento.CartaCorrecao);
            Assert.IsType<PL_006s.TRetEnvEvento>(evento.RetEnvEvento);
            Aux.TEnvEvento env = Assert.IsType<Aux.TEnvEvento>(evento.EnvEvento);
            // The request holds exactly one event.
            Aux.TEventoInfEventoDetEvento det = Assert.Single(env.Evento).InfEvento.DetEvento;
            Assert.Equal(Aux.TEventoInfEventoDetEventoDescEvento.CartadeCorreção, det.DescEvento);
            Assert.Equal(Aux.TEventoInfEventoDetEventoVersao.Item100, det.Versao);
            Assert.Equal(TipoEvento.CartaCorrecao, evento.TpEvento);
            Assert.Equal("versaoPL_006s", evento.VersaoSchema);

            string xml = SerializacaoXml.Serializar(evento.EnvEvento);
            Assert.Contains("<envEvento", xml);
            Assert.Contains("<detEvento versao=\"1.00\">", xml);
            Assert.Contains("<descEvento>Carta de Correção</descEvento>", xml);
            // The full condition-of-use text is serialized; the test checks its beginning and its
            // end.
            Assert.Contains("<xCondUso>A Carta de Correção é disciplinada pelo § 1º-A do art. 7º do Convênio S/N, de 15 de dezembro de 1970", xml);
            Assert.Contains("III - a data de emissão ou de saída.</xCondUso>", xml);
        }

        [Fact]
        public void EventoDoLeiaute200OuTipoInvalido()
        {
            // The PL_006_v_2_01 layout builds its event whatever the type.
            NFeEventoSW evento = new NFeEventoSW(Schemas.PL_006_v_2_01, TipoEvento.Cancelamento);
            Aux.TEnvEvento env = Assert.IsType<Aux.TEnvEvento>(evento.EnvEvento);
            Assert.Equal(Aux.TEventoInfEventoDetEventoVersao.Item100, Assert.Single(env.Evento).InfEvento.DetEvento.Versao);
            Assert.IsType<PL_006s.TRetEnvEvento>(evento.RetEnvEvento);

            // PL_008d has no event schema for recipient manifestation in NFeEventoSW, and
            // construction throws ExceptionSW.
            ExceptionSW erro = Assert.Throws<ExceptionSW>(() => new NFeEventoSW("versaoPL_008d", TipoEvento.ManifestacaoDestinatario));
            Assert.Equal("Schema de eventos inválido para a versão versaoPL_008d", erro.Message);
        }
    }
}

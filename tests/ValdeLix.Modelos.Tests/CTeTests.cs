/*
 * Tests of the generic CT-e helpers and wrappers across the two schema versions, 1.04c and 2.00a.
 * They check how version strings map to enums and back, how schema objects are created by type
 * name, and how CTeSW, CTeLoteSW, CTeModalSW and the query, event and CTeInutilizaSW wrappers
 * build their per-version trees. They also check that those trees serialize with the expected
 * elements in the CT-e namespace. For unknown versions, each entry point is checked for the exact
 * exception type and message it raises.
 */
using System;
using System.Linq;
using System.Xml;
using FenmeRix.Modelos.SELVARO;
using LibrarySW;
using LibrarySW.Classes_Genericas;
using Xunit;
using CTeGenerico = FenmeRix.Modelos.SELVARO.ModelosGenerico;
using TipoEventoCTe = ValdeLix.Modelos.SELVARO.TipoEvento;
using PL104 = FenmeRix.Modelos.MSEFAZ.PL_CTe_104c;
using PL200 = FenmeRix.Modelos.MSEFAZ.PL_CTe_200a;

namespace ValdeLix.Modelos.Tests
{
    public class CTeTests
    {
        const string NsCTe = "http://www.portalfiscal.inf.br/cte";

        /// <summary>
        /// Serializes with SerializacaoXml.Serializar and loads the text into a DOM so XPath can
        /// inspect it.
        /// </summary>
        static XmlDocument Xml(object objeto)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(SerializacaoXml.Serializar(objeto));
            return doc;
        }

        /// <summary>
        /// XPath 1.0 matches unprefixed names only outside any namespace, so every query below uses
        /// the "c" prefix bound here to the CT-e namespace.
        /// </summary>
        static XmlNamespaceManager Ns(XmlDocument doc)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("c", NsCTe);
            return ns;
        }

        [Fact]
        public void VersoesDoSchemaEDoDocumento()
        {
            // Schema names are matched after trimming and without regard to case, so " pl_cte_104c
            // " still maps to versaoPL_104c. toStrXml() gives the schema name, and toStrXml(1)
            // gives the document version "2.00".
            Assert.Equal(versaoCTeSefazSchema.versaoPL_200a, CTeGenerico.getVersaoSchema("PL_CTe_200a"));
            Assert.Equal(versaoCTeSefazSchema.versaoPL_104c, CTeGenerico.getVersaoSchema(" pl_cte_104c "));
            Assert.Equal(versaoCTeSefaz.versao200, CTeGenerico.getVersaoCTe("2.00"));
            Assert.Equal(versaoCTeSefazSchema.versaoPL_104c, CTeGenerico.getVersaoSchemaByVersaoCTe("1.04"));
            Assert.Equal(versaoCTeSefaz.versao200, CTeGenerico.getVersaoCTeByVersaoSchema("PL_CTe_200a"));
            Assert.Equal("PL_CTe_104c", versaoCTeSefazSchema.versaoPL_104c.toStrXml());
            Assert.Equal("2.00", versaoCTeSefazSchema.versaoPL_200a.toStrXml(1));
        }

        [Fact]
        public void VersaoDesconhecidaLevantaSuaMensagem()
        {
            // Each lookup throws a plain Exception, not ExceptionSW, and getVersaoCTe's message
            // has a different form from the other three.
            Assert.Equal("Não foi implementado o uso da versão do schema PL_CTe_300a",
                Assert.Throws<Exception>(() => CTeGenerico.getVersaoSchema("PL_CTe_300a")).Message);
            Assert.Equal("Versão do CT-e 3.00", Assert.Throws<Exception>(() => CTeGenerico.getVersaoCTe("3.00")).Message);
            Assert.Equal("Não foi implementado o uso da versão do CTe 3.00",
                Assert.Throws<Exception>(() => CTeGenerico.getVersaoSchemaByVersaoCTe("3.00")).Message);
            Assert.Equal("Não foi implementado o uso da versão do schema PL_X",
                Assert.Throws<Exception>(() => CTeGenerico.getVersaoCTeByVersaoSchema("PL_X")).Message);
        }

        [Fact]
        public void ObjetosDoSchemaPorNomeEBlocoNormal()
        {
            // Type names are matched without regard to case ("tenvicte"), and an unknown name
            // gives null instead of throwing.
            Assert.IsType<PL200.TCTe>(CTeGenerico.getNewObject("TCTe", "PL_CTe_200a"));
            Assert.IsType<PL104.TEnviCTe>(CTeGenerico.getNewObject("tenvicte", "PL_CTe_104c"));
            Assert.Null(CTeGenerico.getNewObject("TNada", "PL_CTe_200a"));

            // With a count, the result is an array of that length filled with separate, non-null
            // instances, here three.
            PL200.TCTe[] lista = Assert.IsType<PL200.TCTe[]>(CTeGenerico.getNewObject("TCTe", 3, "PL_CTe_200a"));
            Assert.Equal(3, lista.Length);
            Assert.Equal(3, lista.Where(c => c != null).Distinct().Count());

            // The check compares against the type of the named schema, so a 1.04c object does not
            // count as the 2.00a TCTe.
            Assert.True(CTeGenerico.isSameObject(new PL104.TCTe(), "TCTe", "PL_CTe_104c"));
            Assert.False(CTeGenerico.isSameObject(new PL104.TCTe(), "TCTe", "PL_CTe_200a"));

            // 1.04c: the block comes in a collection and its first element is returned.
            var norm104 = new PL104.TCTeInfCTeInfCTeNorm();
            Assert.Same(norm104, CTeGenerico.retornaDiferencaWS(new object[] { norm104 },
                FenmeRix.Modelos.SELVARO.webserviceDiferenca.TCTe_infCTe_Items_infCTeNorm, "PL_CTe_104c"));
            // A first element of another block type gives null.
            Assert.Null(CTeGenerico.retornaDiferencaWS(new object[] { new PL104.TCTeInfCteCompl() },
                FenmeRix.Modelos.SELVARO.webserviceDiferenca.TCTe_infCTe_Items_infCTeNorm, "PL_CTe_104c"));
            // 2.00a: the block itself.
            var norm200 = new PL200.TCTeInfCTeInfCTeNorm();
            Assert.Same(norm200, CTeGenerico.retornaDiferencaWS(norm200, FenmeRix.Modelos.SELVARO.webserviceDiferenca.TCTe_infCTe_Items_infCTeNorm, "PL_CTe_200a"));
            // An object from the other schema gives null as well.
            Assert.Null(CTeGenerico.retornaDiferencaWS(norm104, FenmeRix.Modelos.SELVARO.webserviceDiferenca.TCTe_infCTe_Items_infCTeNorm, "PL_CTe_200a"));
        }

        [Fact]
        public void CTeMontaAArvoreDeCadaVersao()
        {
            // The constructor builds the nested tree up front, so deep members such as enderEmit
            // and infProt already exist.
            CTeSW cte104 = new CTeSW("PL_CTe_104c");
            Assert.Equal("PL_CTe_104c", cte104.VersaoSchema);
            Assert.IsType<PL104.TCTe>(cte104.CTe);
            Assert.IsType<PL104.TEndeEmi>(cte104.CTe.infCte.emit.enderEmit);
            Assert.IsType<PL104.TCTeInfCteImp>(cte104.CTe.infCte.imp);
            // In 1.04c ICMS is a TaxItem, while in 2.00a imp is a CteTaxInfo whose ICMS is a
            // TaxGroup.
            Assert.IsType<PL104.TaxItem>(cte104.CTe.infCte.imp.ICMS);
            Assert.IsType<PL104.TProtCTeInfProt>(cte104.ProtCTe.infProt);
            Assert.IsType<PL104.TCancCTeInfCanc>(cte104.CancCTe.infCanc);
            Assert.IsType<PL104.TRetCancCTeInfCanc>(cte104.RetCancCTe.infCanc);
            Assert.NotNull(cte104.Status);
            Assert.NotNull(cte104.CTeInfoExtra);

            CTeSW cte200 = new CTeSW("PL_CTe_200a");
            PL200.TCTeInfCte inf = Assert.IsType<PL200.TCTe>(cte200.CTe).infCte;
            Assert.NotNull(inf.ide);
            Assert.NotNull(inf.compl);
            Assert.NotNull(inf.rem);
            Assert.NotNull(inf.exped);
            Assert.NotNull(inf.receb);
            Assert.NotNull(inf.dest);
            Assert.NotNull(inf.vPrest);
            Assert.IsType<PL200.TaxGroup>(Assert.IsType<PL200.CteTaxInfo>(inf.imp).ICMS);
            Assert.IsType<PL200.TProtCTeInfProt>(cte200.ProtCTe.infProt);
            Assert.IsType<PL200.TRetCancCTeInfCanc>(cte200.RetCancCTe.infCanc);
            // 2.00a leaves CancCTe null, unlike 1.04c.
            Assert.Null(cte200.CancCTe);

            // An unknown schema raises a plain Exception whose message names it.
            Assert.Contains("PL_CTe_300a", Assert.Throws<Exception>(() => new CTeSW("PL_CTe_300a")).Message);
        }

        [Fact]
        public void LoteGuardaOsCTeEmOrdemESerializa()
        {
            foreach (string versao in new[] { "PL_CTe_104c", "PL_CTe_200a" })
            {
                CTeLoteSW lote = new CTeLoteSW(versao);
                object primeiro = new CTeSW(versao).CTe, segundo = new CTeSW(versao).CTe;
                lote.addEnviCTe(primeiro);
                lote.addEnviCTe(segundo);

                // enviCTe's type differs per version, so dynamic reads its CTe array, and the two
                // objects must appear in the order they were added.
                object[] enviados = ((dynamic)lote.enviCTe).CTe;
                Assert.Equal(new[] { primeiro, segundo }, enviados);
                Assert.Equal("FenmeRix.Modelos.MSEFAZ." + versao + ".TRetConsReciCTe", lote.retConsReciCTe.GetType().FullName);

                XmlDocument xml = Xml(lote.enviCTe);
                Assert.Equal("enviCTe", xml.DocumentElement.LocalName);
                Assert.Equal(NsCTe, xml.DocumentElement.NamespaceURI);
                // Both CTe elements serialize with enderEmit and ICMS, so the trees CTeSW builds
                // come through inside the batch.
                Assert.Equal(2, xml.SelectNodes("/c:enviCTe/c:CTe/c:infCte/c:emit/c:enderEmit", Ns(xml)).Count);
                Assert.Equal(2, xml.SelectNodes("/c:enviCTe/c:CTe/c:infCte/c:imp/c:ICMS", Ns(xml)).Count);
            }

            ExceptionSW erro = Assert.Throws<ExceptionSW>(() => new CTeLoteSW("PL_CTe_300a"));
            // Unlike CTeSW, the batch raises ExceptionSW, and its message starts with the
            // invalid-schema text followed by the underlying message in parentheses.
            Assert.StartsWith(TEXTOS.sErroVersaoSchemaInvalida + " (Não foi implementado", erro.Message);
        }

        [Fact]
        public void ModalDeCadaTipoEVersaoSerializa()
        {
            string[] raizes = { "aereo", "aquav", "duto", "ferrov", "rodo", "multimodal" };
            foreach (string versao in new[] { "PL_CTe_104c", "PL_CTe_200a" })
            {
                string ns = "FenmeRix.Modelos.MSEFAZ." + versao + ".Modal.";
                int i = 0;
                // Enum values come in declaration order and are paired with raizes by position, so
                // raizes must list one root per CTeModalTipo value in that same order.
                foreach (CTeModalTipo tipo in Enum.GetValues(typeof(CTeModalTipo)))
                {
                    string esperada = raizes[i++];
                    CTeModalSW modal = new CTeModalSW(tipo, versao);
                    // 1.04c has no multimodal modal, so CTeModal is null there and nothing is
                    // serialized.
                    if (tipo == CTeModalTipo.Multimodal && versao == "PL_CTe_104c")
                    {
                        Assert.Null(modal.CTeModal);
                        continue;
                    }
                    string raiz = modal.CTeModal.GetType().Name;
                    Assert.Equal(ns, modal.CTeModal.GetType().FullName.Substring(0, ns.Length));
                    XmlDocument xml = Xml(modal.CTeModal);
                    // For each modal, the class name must equal the XML root element name.
                    Assert.Equal(new[] { esperada, esperada }, new[] { raiz, xml.DocumentElement.LocalName });
                    // These children appear without being set, which shows the constructor creates
                    // them, since XmlSerializer leaves null elements out.
                    if (raiz == "aereo")
                    {
                        Assert.NotNull(xml.SelectSingleNode("/c:aereo/c:natCarga", Ns(xml)));
                        Assert.NotNull(xml.SelectSingleNode("/c:aereo/c:tarifa", Ns(xml)));
                    }
                    if (raiz == "ferrov")
                        Assert.NotNull(xml.SelectSingleNode("/c:ferrov/c:trafMut", Ns(xml)));
                }
            }

            // The vehicle owner's CNPJ/CPF choice.
            PL200.Modal.rodo rodo = (PL200.Modal.rodo)new CTeModalSW(CTeModalTipo.Rodoviário, "PL_CTe_200a").CTeModal;
            // Setting ItemElementName to CPF makes the prop choice serialize as a CPF element,
            // while UF and tpRod serialize by their XML enum names, here "SP" and "02".
            rodo.veic = new[] { new PL200.Modal.rodoVeic { UF = PL200.Modal.StateCode.SP, tpRod = PL200.Modal.rodoVeicTpRod.Item02,
                prop = new PL200.Modal.rodoVeicProp { Item = "12345678909", ItemElementName = PL200.Modal.ItemChoiceType.CPF } } };
            XmlDocument xmlRodo = Xml(rodo);
            Assert.Equal("12345678909", xmlRodo.SelectSingleNode("/c:rodo/c:veic/c:prop/c:CPF", Ns(xmlRodo)).InnerText);
            Assert.Equal("SP", xmlRodo.SelectSingleNode("/c:rodo/c:veic/c:UF", Ns(xmlRodo)).InnerText);
            Assert.Equal("02", xmlRodo.SelectSingleNode("/c:rodo/c:veic/c:tpRod", Ns(xmlRodo)).InnerText);

            Assert.Throws<Exception>(() => new CTeModalSW(CTeModalTipo.Aéreo, "PL_CTe_300a"));
        }

        [Fact]
        public void ConsultasEventosEInutilizacao()
        {
            CTeConsultasSW consultas104 = new CTeConsultasSW("PL_CTe_104c");
            Assert.IsType<PL104.TConsSitCTe>(consultas104.consSitCTe);
            Assert.IsType<PL104.TRetConsStatServ>(consultas104.retConsStatServ);
            Assert.IsType<PL104.TProcCancCTe>(consultas104.ProcCancCTe);
            // Which members exist depends on the version: 1.04c has ProcCancCTe and no ProcEvento,
            // while 2.00a with an event has ProcEvento and no ProcCancCTe.
            Assert.Null(consultas104.ProcEvento);
            CTeConsultasSW consultas200 = new CTeConsultasSW("PL_CTe_200a", TipoEventoCTe.Cancelamento);
            Assert.IsType<PL200.cteProc>(consultas200.CteProc);
            Assert.IsType<PL200.TProcInutCTe>(consultas200.ProcInutCTe);
            Assert.IsType<PL200.TProcEvento>(consultas200.ProcEvento);
            Assert.Null(consultas200.ProcCancCTe);

            // The event type is kept as given, and the event tree is built down to detEvento.
            CTeEventoSW evento = new CTeEventoSW("PL_CTe_200a", TipoEventoCTe.CartaCorrecao);
            Assert.Equal(TipoEventoCTe.CartaCorrecao, evento.TpEvento);
            Assert.IsType<PL200.TEventoInfEventoDetEvento>(Assert.IsType<PL200.TEvento>(evento.EnvEvento).infEvento.detEvento);
            Assert.IsType<PL200.TRetEvento>(evento.RetEnvEvento);
            Assert.NotNull(evento.Status);

            foreach (string versao in new[] { "PL_CTe_104c", "PL_CTe_200a" })
            {
                CTeInutilizaSW inut = new CTeInutilizaSW(versao);
                XmlDocument xml = Xml(inut.inutCTe);
                // Id is written as an empty attribute rather than left out, in both versions and
                // in both the request and the reply.
                Assert.Equal("", xml.SelectSingleNode("/c:inutCTe/c:infInut/@Id", Ns(xml)).Value);
                xml = Xml(inut.retInutCTe);
                Assert.Equal("", xml.SelectSingleNode("/c:retInutCTe/c:infInut/@Id", Ns(xml)).Value);
            }
        }

        [Fact]
        public void VersoesRecusadasLevantamSuasMensagens()
        {
            // An unknown schema name fails as a plain Exception before any version check, while a
            // known but refused 1.04c raises ExceptionSW naming the enum member.
            Assert.Equal("Versão do CTe não suportada! :: versaoPL_104c",
                Assert.Throws<ExceptionSW>(() => new CTeEventoSW("PL_CTe_104c")).Message);
            Assert.Equal("Não foi implementado o uso da versão do schema PL_X",
                Assert.Throws<Exception>(() => new CTeEventoSW("PL_X")).Message);
            // CTeConsultasSW and CTeInutilizaSW wrap the same underlying message in ExceptionSW,
            // each with its own prefix.
            Assert.Equal("Erro ao instanciar renderizar 'CTeConsultasSW':Não foi implementado o uso da versão do schema PL_X",
                Assert.Throws<ExceptionSW>(() => new CTeConsultasSW("PL_X")).Message);
            Assert.Equal("Erro ao criar inutilização da CTe - Não foi implementado o uso da versão do schema PL_X",
                Assert.Throws<ExceptionSW>(() => new CTeInutilizaSW("PL_X")).Message);
        }
    }
}

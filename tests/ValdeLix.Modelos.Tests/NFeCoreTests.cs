/*
 * Tests ModelosGenerico, which maps schema and layout version names and creates schema classes by
 * name and version. Through retornaDiferencaWS it converts a value or reads a field in the shape
 * that a given schema version expects, keyed by a webserviceDiferenca member. Dif forwards to that
 * method, and Recebido is the timestamp that the date cases compare against. The batch tests run
 * NFeLoteSW over every versaoSchemaSEFAZ member, then check that appended notes are kept in order
 * and that a note of another version is refused.
 */
using System;
using System.Xml;
using LibrarySW;
using ValdeLix.Modelos.SELVARO;
using Xunit;
using PL_005a = ValdeLix.Modelos.MSEFAZ.PL_005a;
using PL_005d = ValdeLix.Modelos.MSEFAZ.PL_005d;
using PL_006g = ValdeLix.Modelos.MSEFAZ.PL_006g;
using PL_006j = ValdeLix.Modelos.MSEFAZ.PL_006j;
using PL_006n = ValdeLix.Modelos.MSEFAZ.PL_006n;
using PL_006s = ValdeLix.Modelos.MSEFAZ.PL_006s;
using PL_008b = ValdeLix.Modelos.MSEFAZ.PL_008b;
using PL_008d = ValdeLix.Modelos.MSEFAZ.PL_008d;

namespace ValdeLix.Modelos.Tests
{
    public class NFeCoreTests
    {
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so a parsed value matches this one
        /// whenever its clock time matches.
        /// </summary>
        static readonly DateTime Recebido = new DateTime(2014, 5, 3, 14, 7, 0);

        static object Dif(object obj, webserviceDiferenca diferenca, string versao)
        {
            return ModelosGenerico.retornaDiferencaWS(obj, diferenca, versao);
        }

        [Fact]
        public void VersoesDoSchemaEDaNFe()
        {
            // Lookups trim the text, ignore case and take names with the "versao" prefix.
            Assert.Equal(versaoSchemaSEFAZ.versaoPL_006s, ModelosGenerico.getVersaoSchema(" versaopl_006s "));
            Assert.Equal(versaoNFeSEFAZ.versaoPL_006, ModelosGenerico.getVersaoNFe(" versaopl_006 "));
            // Schema PL_008b resolves to layout PL_008, and layout PL_006 resolves back to
            // versaoPL_006s.
            Assert.Equal(versaoNFeSEFAZ.versaoPL_008, ModelosGenerico.getVersaoNFeByVersaoSchema("versaopl_008b"));
            Assert.Equal(versaoSchemaSEFAZ.versaoPL_006s, ModelosGenerico.getVersaoSchemaByVersaoNFe("versaoPL_006"));
        }

        [Fact]
        public void VersaoDesconhecidaLancaComOTextoDado()
        {
            Assert.Equal("Versão do schema: 'x' não encontrada!",
                Assert.Throws<Exception>(() => ModelosGenerico.getVersaoSchema("x")).Message);
            Assert.Equal("Versão da NFe: 'versaoPL_007' não encontrada!",
                Assert.Throws<Exception>(() => ModelosGenerico.getVersaoNFe("versaoPL_007")).Message);
            Assert.Equal("Versão de conversão do schema: 'versaoPL_007a', para versão da NFe: 'versaoPL_007', não encontrada!",
                Assert.Throws<Exception>(() => ModelosGenerico.getVersaoNFeByVersaoSchema("versaoPL_007a")).Message);
            // This direction throws an InvalidOperationException instead of the plain Exception of
            // the others, and its message is not checked.
            Assert.Throws<InvalidOperationException>(() => ModelosGenerico.getVersaoSchemaByVersaoNFe("versaoPL_007"));
        }

        [Fact]
        public void CriaObjetosDoSchemaPeloNomeDaClasseEDaVersao()
        {
            Assert.IsType<PL_006s.TConsSitNFe_xServ>(ModelosGenerico.getNewObject("TConsSitNFe_xServ", "versaoPL_006s"));
            Assert.IsType<PL_008d.TNFe>(ModelosGenerico.getNewObject("tnfe", "versaoPL_008d"));
            // The single form returns null for an unknown class, whereas the array form below
            // throws ArgumentNullException for the same kind of name.
            Assert.Null(ModelosGenerico.getNewObject("TNaoExiste", "versaoPL_006s"));

            PL_006g.TNFe[] nfes = Assert.IsType<PL_006g.TNFe[]>(ModelosGenerico.getNewObject("TNFe", 3, "versaoPL_006g"));
            Assert.Equal(3, nfes.Length);
            Assert.All(nfes, Assert.NotNull);
            Assert.NotSame(nfes[0], nfes[2]);
            // A count of 0 yields an empty array, not null.
            Assert.Empty((Array)ModelosGenerico.getNewObject("TNFe", 0, "versaoPL_006g"));
            Assert.Throws<ArgumentNullException>(() => ModelosGenerico.getNewObject("TNaoExiste", 1, "versaoPL_006g"));

            Assert.True(ModelosGenerico.isSameObject(new PL_008b.TNFe(), "tnfe", "versaoPL_008b"));
            Assert.False(ModelosGenerico.isSameObject(new PL_008b.TNFe(), "TNFe", "versaoPL_008d"));
            Assert.False(ModelosGenerico.isSameObject(new PL_008b.TNFe(), "TEnviNFe", "versaoPL_008b"));
        }

        [Fact]
        public void DatasNaFormaDeCadaVersao()
        {
            // Under PL_005a a DateTime passes through as a DateTime; under PL_005d, text with an
            // offset is parsed to the clock time it states.
            Assert.Equal(Recebido, Dif(Recebido, webserviceDiferenca.TNFe_atributoData, "versaoPL_005a"));
            Assert.Equal(Recebido, Dif("2014-05-03T14:07:00-03:00", webserviceDiferenca.TNFe_atributoData, "versaoPL_005d"));
            // From PL_006s on, the result is text with seconds and no offset, whether the input
            // was a DateTime or text carrying an offset.
            Assert.Equal("2014-05-03T14:07:00", Dif(Recebido, webserviceDiferenca.TNFe_atributoData, "versaoPL_006s"));
            Assert.Equal("2014-05-03T14:07:00", Dif("2014-05-03T14:07:00-03:00", webserviceDiferenca.TNFe_atributoData, "versaoPL_008d"));
            // Text that does not parse as a date gives an empty string.
            Assert.Equal("", Dif("amanhã", webserviceDiferenca.TNFe_atributoData, "versaoPL_008b"));
        }

        [Fact]
        public void LeSaidaEEmissaoDaIdentificacao()
        {
            // In PL_005a, dSaiEnt is a DateTime guarded by dSaiEntSpecified and dEmi is text; the
            // exit read returns date-only text, and the emission read returns the text as stored.
            var ide005 = new PL_005a.TNFe.TInfNFe.TIde { dEmi = "2014-05-02", dSaiEnt = Recebido, dSaiEntSpecified = true };
            Assert.Equal("2014-05-03", Dif(ide005, webserviceDiferenca.TNFe_infNFe_ide_dSaiEnt, "versaoPL_005a"));
            Assert.Equal("2014-05-02", Dif(ide005, webserviceDiferenca.TNFe_infNFe_ide_dEmi, "versaoPL_005a"));
            // Clearing the flag or blanking dEmi makes each read return null rather than a default
            // date.
            ide005.dSaiEntSpecified = false;
            ide005.dEmi = " ";
            Assert.Null(Dif(ide005, webserviceDiferenca.TNFe_infNFe_ide_dSaiEnt, "versaoPL_005a"));
            Assert.Null(Dif(ide005, webserviceDiferenca.TNFe_infNFe_ide_dEmi, "versaoPL_005a"));

            var ide006 = new PL_006s.TNFeInfNFeIde { dEmi = "2014-05-02", dSaiEnt = "2014-05-03" };
            Assert.Equal("2014-05-03", Dif(ide006, webserviceDiferenca.TNFe_infNFe_ide_dSaiEnt, "versaoPL_006s"));
            Assert.Equal("2014-05-02", Dif(ide006, webserviceDiferenca.TNFe_infNFe_ide_dEmi, "versaoPL_006s"));
            ide006.dSaiEnt = "";
            Assert.Null(Dif(ide006, webserviceDiferenca.TNFe_infNFe_ide_dSaiEnt, "versaoPL_006s"));

            // In PL_008d the dh fields hold text with an offset. The exit read keeps only the date
            // as written, so 23:30 at -03:00 is not shifted to the next day. The emission read
            // returns the full text unchanged.
            var ide008 = new PL_008d.TNFeInfNFeIde { dhEmi = "2014-05-02T09:00:00-03:00", dhSaiEnt = "2014-05-03T23:30:00-03:00" };
            Assert.Equal("2014-05-03", Dif(ide008, webserviceDiferenca.TNFe_infNFe_ide_dSaiEnt, "versaoPL_008d"));
            Assert.Equal("2014-05-02T09:00:00-03:00", Dif(ide008, webserviceDiferenca.TNFe_infNFe_ide_dEmi, "versaoPL_008d"));
            ide008.dhSaiEnt = null;
            Assert.Null(Dif(ide008, webserviceDiferenca.TNFe_infNFe_ide_dSaiEnt, "versaoPL_008d"));
        }

        [Fact]
        public void LeHoraENumeroDoRecibo()
        {
            // The receipt time and number sit in a different place in each version: inside infRec
            // for PL_005a, on the root for PL_006s, and on the root as text with infRec in Item
            // for PL_008d. Each read still returns the same values.
            var ret005 = new PL_005a.TRetEnviNFe { infRec = new PL_005a.TRetEnviNFeInfRec { nRec = "351000000000001", dhRecbto = Recebido } };
            var ret006 = new PL_006s.TRetEnviNFe { dhRecbto = Recebido, infRec = new PL_006s.TRetEnviNFeInfRec { nRec = "351000000000002" } };
            var ret008 = new PL_008d.TRetEnviNFe { dhRecbto = "2014-05-03T14:07:00-03:00", Item = new PL_008d.TRetEnviNFeInfRec { nRec = "351000000000003" } };
            Assert.Equal(Recebido, Dif(ret005, webserviceDiferenca.retEnviNFe_dhRecbto, "versaoPL_005a"));
            Assert.Equal(Recebido, Dif(ret006, webserviceDiferenca.retEnviNFe_dhRecbto, "versaoPL_006s"));
            Assert.Equal(Recebido, Dif(ret008, webserviceDiferenca.retEnviNFe_dhRecbto, "versaoPL_008d"));
            Assert.Equal("351000000000001", Dif(ret005, webserviceDiferenca.retEnviNFe_nRec, "versaoPL_005a"));
            Assert.Equal("351000000000002", Dif(ret006, webserviceDiferenca.retEnviNFe_nRec, "versaoPL_006s"));
            Assert.Equal("351000000000003", Dif(ret008, webserviceDiferenca.retEnviNFe_nRec, "versaoPL_008d"));

            var prot005 = new PL_005a.TProtNFe { infProt = new PL_005a.TProtNFe.TInfProt { dhRecbto = Recebido } };
            var prot008 = new PL_008b.TProtNFe { infProt = new PL_008b.TProtNFeInfProt { dhRecbto = "2014-05-03T14:07:00-02:00" } };
            Assert.Equal(Recebido, Dif(prot005, webserviceDiferenca.retConsReciNFe_infProt_dhRecbto, "versaoPL_005a"));
            // This text carries -02:00 yet still equals Recebido, so the offset is dropped, not
            // applied.
            Assert.Equal(Recebido, Dif(prot008, webserviceDiferenca.retConsReciNFe_infProt_dhRecbto, "versaoPL_008b"));

            Assert.Equal(Recebido, Dif(new PL_006j.TRetInutNFeInfInut { dhRecbto = Recebido }, webserviceDiferenca.retInutNFe_dhRecbto, "versaoPL_006j"));
            Assert.Equal(Recebido, Dif(new PL_008d.TRetInutNFeInfInut { dhRecbto = "2014-05-03T14:07:00-03:00" }, webserviceDiferenca.retInutNFe_dhRecbto, "versaoPL_008d"));

            var sit005 = new PL_005d.TRetConsSitNFe { infProt = new PL_005d.TRetConsSitNFeInfProt() };
            // For PL_005d the read returns the infProt object itself; for PL_006g it returns the
            // object it was given.
            Assert.Same(sit005.infProt, Dif(sit005, webserviceDiferenca.retConsSitNFe_infProt, "versaoPL_005d"));
            Assert.Same(sit005, Dif(sit005, webserviceDiferenca.retConsSitNFe_infProt, "versaoPL_006g"));
        }

        [Fact]
        public void ServicoEModeloTextosNa005EObjetosDepois()
        {
            // PL_005a and PL_005d give fixed Portuguese texts and a "55" string, while later
            // versions give members of each version's own enum types; every one of these calls
            // passes a null obj.
            Assert.Equal("Consultar Situação da NFe", Dif(null, webserviceDiferenca.consSitNFe_xServ, "versaoPL_005a"));
            Assert.Equal("Cancelar NFe", Dif(null, webserviceDiferenca.cancNFe_xServ, "versaoPL_005d"));
            Assert.Equal("Inutilizar Numeração NFe", Dif(null, webserviceDiferenca.inutNFe_xServ, "versaoPL_005a"));
            Assert.Equal("Consultar Cadastro de Contribuinte", Dif(null, webserviceDiferenca.consCad_xServ, "versaoPL_005a"));
            Assert.Equal("55", Dif(null, webserviceDiferenca.inutNFe_mod, "versaoPL_005d"));

            Assert.Equal(PL_006g.TConsSitNFe_xServ.CONSULTAR, Dif(null, webserviceDiferenca.consSitNFe_xServ, "versaoPL_006g"));
            Assert.Equal(PL_006n.TCancNFe_xServ.CANCELAR, Dif(null, webserviceDiferenca.cancNFe_xServ, "versaoPL_006n"));
            Assert.Equal(PL_008b.TInutNFe_xServ.INUTILIZAR, Dif(null, webserviceDiferenca.inutNFe_xServ, "versaoPL_008b"));
            Assert.Equal(PL_008d.TConsCad_xServ.CONSCAD, Dif(null, webserviceDiferenca.consCad_xServ, "versaoPL_008d"));
            Assert.Equal(PL_006s.TInutNFe_mod.Item55, Dif(null, webserviceDiferenca.inutNFe_mod, "versaoPL_006s"));
        }

        [Fact]
        public void VersoesDosAtributosNumeroNasAntigasMembroNasNovas()
        {
            // The result is boxed, so the double 2.01 compares equal through object equality; the
            // string becomes a number for PL_006j and an enum member for PL_006s and PL_008d.
            Assert.Equal(2.01, Dif("2.01", webserviceDiferenca.consSitNFe_versao, "versaoPL_006j"));
            Assert.Equal(PL_006s.TConsSitNFe_versao.Item201, Dif("2.01", webserviceDiferenca.consSitNFe_versao, "versaoPL_006s"));
            Assert.Equal(PL_008d.TConsSitNFe_versao.Item310, Dif("3.10", webserviceDiferenca.consSitNFe_versao, "versaoPL_008d"));

            Assert.Equal(1.0, Dif("1.00", webserviceDiferenca.envEvento_versao_objeto, "versaoPL_005a"));
            Assert.Equal(PL_006n.TEnvEvento_versao.Item100, Dif("1.00", webserviceDiferenca.envEvento_versao_objeto, "versaoPL_006n"));
            // After 006r the event version is the 006s type.
            Assert.Equal(PL_006s.TEnvEvento_versao.Item100, Dif("1.00", webserviceDiferenca.envEvento_versao_objeto, "versaoPL_008d"));
            // The manifestation and cancellation variants keep the plain number, even under
            // versions where the general event version is an enum.
            Assert.Equal(1.0, Dif("1.00", webserviceDiferenca.envEvento_versao_objeto_manifestacao, "versaoPL_008d"));
            Assert.Equal(1.0, Dif("1.00", webserviceDiferenca.envEvento_versao_objeto_cancelamento, "versaoPL_006g"));

            // PL_006r yields a plain number, while PL_006n and PL_008b yield members of their own
            // enum types.
            Assert.Equal(2.0, Dif("2.00", webserviceDiferenca.retCancNFe_versao_objeto, "versaoPL_006r"));
            Assert.Equal(PL_006n.TRetCancNFe_versao.Item200, Dif("2.00", webserviceDiferenca.retCancNFe_versao_objeto, "versaoPL_006n"));
            Assert.Equal(PL_008b.TRetCancNFe_versao.Item200, Dif("2.00", webserviceDiferenca.retCancNFe_versao_objeto, "versaoPL_008b"));

            // The fuel product code becomes a double for PL_006j and an enum member for PL_006n.
            Assert.Equal(210203001.0, Dif("210203001", webserviceDiferenca.TNFe_infNFe_det_prod_comb_cProdANP_objeto, "versaoPL_006j"));
            Assert.Equal(PL_006n.TProdANP.Item210203001, Dif("210203001", webserviceDiferenca.TNFe_infNFe_det_prod_comb_cProdANP_objeto, "versaoPL_006n"));
        }

        [Fact]
        public void LimpaCfopModeloECodigos()
        {
            // PL_005a only trims the CFOP; PL_006s also removes the dot, so " 5.102 " becomes
            // "5102".
            Assert.Equal("5.102", Dif(" 5.102 ", webserviceDiferenca.TNFe_TCfop, "versaoPL_005a"));
            Assert.Equal("5102", Dif(" 5.102 ", webserviceDiferenca.TNFe_TCfop, "versaoPL_006s"));
            Assert.Equal("55", Dif(" 55 ", webserviceDiferenca.TNFe_TMod, "versaoPL_005d"));
            // An enum member is turned back into its digits, so Item55 reads "55".
            Assert.Equal("55", Dif(PL_008d.TInutNFe_mod.Item55, webserviceDiferenca.TNFe_TMod, "versaoPL_008d"));

            // Under PL_006j the interface form returns the text untouched, with its leading space
            // and dash.
            Assert.Equal(" 2102-03001", Dif(" 2102-03001", webserviceDiferenca.TNFe_infNFe_det_prod_comb_cProdANP_interface, "versaoPL_006j"));
            Assert.Equal("210203001", Dif(PL_008d.TProdANP.Item210203001, webserviceDiferenca.TNFe_infNFe_det_prod_comb_cProdANP_interface, "versaoPL_008d"));
            Assert.Equal("1.00", Dif("1.00", webserviceDiferenca.envEvento_versao_interface, "versaoPL_006g"));
            // Enum members give the digits of their name without a dot, so Item100 reads "100",
            // not "1.00"; text inputs pass through as given.
            Assert.Equal("100", Dif(PL_006s.TEnvEvento_versao.Item100, webserviceDiferenca.envEvento_versao_interface, "versaoPL_006s"));
            Assert.Equal("2.00", Dif("2.00", webserviceDiferenca.retCancNFe_versao_interface, "versaoPL_006s"));
            Assert.Equal("200", Dif(PL_006n.TRetCancNFe_versao.Item200, webserviceDiferenca.retCancNFe_versao_interface, "versaoPL_006n"));
        }

        [Fact]
        public void DiferencaDesconhecidaDaNuloEVersaoDesconhecidaLanca()
        {
            // A raw cast value matches no handled case and yields null instead of an exception,
            // but an unknown version throws the lookup message even with a null obj.
            Assert.Null(Dif("2.01", (webserviceDiferenca)99, "versaoPL_006s"));
            Assert.Equal("Versão do schema: 'versaoPL_009a' não encontrada!",
                Assert.Throws<Exception>(() => Dif(null, webserviceDiferenca.consCad_xServ, "versaoPL_009a")).Message);
        }

        [Fact]
        public void LoteGuardaAsMensagensDaVersaoEAsNFeNaOrdem()
        {
            // Enum.GetValues covers each declared version, so adding a member makes this test
            // expect the four message classes in the matching namespace.
            foreach (versaoSchemaSEFAZ versao in Enum.GetValues(typeof(versaoSchemaSEFAZ)))
            {
                NFeLoteSW lote = new NFeLoteSW(versao.ToString());
                // The namespace is the member name without "versao": versaoPL_008d gives
                // "ValdeLix.Modelos.MSEFAZ.PL_008d.".
                string ns = "ValdeLix.Modelos.MSEFAZ." + versao.ToString().Replace("versao", "") + ".";
                Assert.Equal(ns + "TEnviNFe", lote.enviNFe.GetType().FullName);
                Assert.Equal(ns + "TRetEnviNFe", lote.retEnviNFe.GetType().FullName);
                Assert.Equal(ns + "TConsReciNFe", lote.consReciNFe.GetType().FullName);
                Assert.Equal(ns + "TRetConsReciNFe", lote.retConsReciNFe.GetType().FullName);

                object primeira = ModelosGenerico.getNewObject("TNFe", versao.ToString());
                object segunda = ModelosGenerico.getNewObject("TNFe", versao.ToString());
                lote.addEnviNFe(primeira);
                lote.addEnviNFe(segunda);
                // The type of the send message changes with the version, so its NFe array is read
                // through dynamic and checked as an Array.
                Array nfes = ((dynamic)lote.enviNFe).NFe;
                Assert.Equal(2, nfes.Length);
                // Assert.Same shows that the notes are stored as the same instances, in append
                // order.
                Assert.Same(primeira, nfes.GetValue(0));
                Assert.Same(segunda, nfes.GetValue(1));
            }
        }

        [Fact]
        public void LoteSerializaEnviNFeComAsDuasNFe()
        {
            NFeLoteSW lote = new NFeLoteSW("versaoPL_008d");
            lote.addEnviNFe(new PL_008d.TNFe { infNFe = new PL_008d.TNFeInfNFe { ide = new PL_008d.TNFeInfNFeIde { dhEmi = "2014-05-02T09:00:00-03:00" } } });
            lote.addEnviNFe(new PL_008d.TNFe());

            XmlDocument xml = new XmlDocument();
            xml.LoadXml(SerializacaoXml.Serializar(lote.enviNFe));
            XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");
            Assert.Equal("enviNFe", xml.DocumentElement.LocalName);
            Assert.Equal("http://www.portalfiscal.inf.br/nfe", xml.DocumentElement.NamespaceURI);
            // The "n" prefix maps the NF-e namespace, and XPath positions start at 1, so NFe[1] is
            // the first appended note, the one whose dhEmi was set.
            Assert.Equal(2, xml.SelectNodes("/n:enviNFe/n:NFe", ns).Count);
            Assert.Equal("2014-05-02T09:00:00-03:00", xml.SelectSingleNode("/n:enviNFe/n:NFe[1]/n:infNFe/n:ide/n:dhEmi", ns).InnerText);
        }

        [Fact]
        public void LoteRecusaVersaoENFeDeOutraVersao()
        {
            ExceptionSW ex = Assert.Throws<ExceptionSW>(() => new NFeLoteSW("versaoPL_009a"));
            // The lookup rejects the version before the switch, so its message comes wrapped.
            Assert.Equal("NFeLoteSW.NFeLoteSW - Erro ao atribuir parâmetros.\nVersão do schema: 'versaoPL_009a' não encontrada!", ex.Message);

            NFeLoteSW lote = new NFeLoteSW("versaoPL_008d");
            // A note of another version is refused both in an empty batch and after a matching
            // note was added; ThrowsAny accepts any exception type, so the exact type is left
            // open.
            Assert.ThrowsAny<Exception>(() => lote.addEnviNFe(new PL_006s.TNFe()));
            lote.addEnviNFe(new PL_008d.TNFe());
            Assert.ThrowsAny<Exception>(() => lote.addEnviNFe(new PL_008b.TNFe()));

            // The parameterless batch has no send message, and appending to it neither throws nor
            // creates one.
            NFeLoteSW vazio = new NFeLoteSW();
            vazio.addEnviNFe(new PL_008d.TNFe());
            Assert.Null(vazio.enviNFe);
        }
    }
}

/*
 * Tests the item layer: ProdutoInterfaceSW as an editor that writes into the version's det,
 * ListaProdutos numbering and totalling items, ProdutoSW.calcularTributos filling tax values, and
 * the import declaration types NFeImportacaoSW, AdicaoSW and ProdutoImportacaoSW. EmPortugues runs
 * code that parses or formats decimals under the pt-BR culture; the assertions show the values
 * written into the XML classes still use a decimal point. Each test builds its own objects, so
 * none depends on another's state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Xml;
using LibrarySW;
using Modelos.NFe.SELVARO;
using ValdeLix.Modelos.NFe.INTERFACE;
using ValdeLix.Modelos.SELVARO;
using Xunit;
using PL_005d = ValdeLix.Modelos.MSEFAZ.PL_005d;
using PL_006s = ValdeLix.Modelos.MSEFAZ.PL_006s;
using PL_008d = ValdeLix.Modelos.MSEFAZ.PL_008d;

namespace ValdeLix.Modelos.Tests
{
    public class NFeItensTests
    {
        // Runs the action with the Brazilian culture (decimal comma), as the host does.
        static void EmPortugues(Action acao)
        {
            // Saved so the finally block restores it; otherwise later tests on the same thread
            // would run with a decimal comma.
            CultureInfo anterior = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try { acao(); }
            finally { Thread.CurrentThread.CurrentCulture = anterior; }
        }

        static ProdutoInterfaceSW Produto(string versao, string cfop, string vProd)
        {
            // Built with a version, the editor creates a det of that version's layout.
            ProdutoInterfaceSW produto = new ProdutoInterfaceSW(versao);
            produto.CFOP = cfop;
            produto.vProd = vProd;
            return produto;
        }

        [Fact]
        public void EditorDeItemEscreveNoProdDoDet()
        {
            ProdutoInterfaceSW produto = new ProdutoInterfaceSW("versaoPL_008d");
            // Checks the det type and gives a typed handle to the same object the editor writes
            // into.
            PL_008d.TNFeInfNFeDet det = Assert.IsType<PL_008d.TNFeInfNFeDet>(produto.TNFeInfNFeDet);

            produto.xProd = "Parafuso";
            produto.cProd = "P1";
            produto.uCom = "UN";
            produto.qCom = "2.5000";
            produto.vUnCom = "4.00";
            produto.vProd = "10.00";
            produto.CFOP = "5405";

            Assert.Equal("Parafuso", det.prod.xProd);
            Assert.Equal("P1", det.prod.cProd);
            // Setting the commercial fields also writes their taxable counterparts: uCom to uTrib,
            // qCom to qTrib, vUnCom to vUnTrib.
            Assert.Equal(new[] { "UN", "UN" }, new[] { det.prod.uCom, det.prod.uTrib });
            Assert.Equal(new[] { "2.5000", "2.5000" }, new[] { det.prod.qCom, det.prod.qTrib });
            Assert.Equal(new[] { "4.00", "4.00" }, new[] { det.prod.vUnCom, det.prod.vUnTrib });
            Assert.Equal("10.00", det.prod.vProd);
            Assert.Equal("5405", det.prod.CFOP);
            Assert.Contains("<CFOP>5405</CFOP>", SerializacaoXml.Serializar(det));

            // Another det refreshes the texts.
            produto.TNFeInfNFeDet = new PL_008d.TNFeInfNFeDet { prod = new PL_008d.TNFeInfNFeDetProd { xProd = "Porca", qCom = "1", vProd = "3.00", CFOP = "6102" } };
            Assert.Equal(new[] { "Porca", "1", "3.00", "6102" }, new[] { produto.xProd, produto.qCom, produto.vProd, produto.CFOP });
        }

        [Fact]
        public void EditorDeItemSemDetOuSemProdSoGuardaOTexto()
        {
            // An older layout's editor; its CFOP text is then blanked when a non-det value is
            // assigned below.
            ProdutoInterfaceSW antigo = new ProdutoInterfaceSW("versaoPL_005a");
            antigo.CFOP = "5102";

            // With no version there is no det, so the editor only keeps the text in itself.
            ProdutoInterfaceSW vazio = new ProdutoInterfaceSW();
            vazio.xProd = "Sem item";
            Assert.Equal("Sem item", vazio.xProd);

            PL_006s.TNFeInfNFeDet semProd = new PL_006s.TNFeInfNFeDet();
            vazio.TNFeInfNFeDet = semProd;
            // Assigning a det whose prod is null resets the texts to empty strings.
            Assert.Equal("", vazio.xProd);
            vazio.qCom = "7";
            // Writing a field does not create the missing prod.
            Assert.Null(semProd.prod);

            // A string counts as no item and blanks the texts.
            antigo.TNFeInfNFeDet = "nada";
            Assert.Equal(new[] { "", "" }, new[] { antigo.xProd, antigo.CFOP });
        }

        [Fact]
        public void ListaNumeraOsItensPelaPosicao()
        {
            ListaProdutos lista = new ListaProdutos();
            ProdutoInterfaceSW a = new ProdutoInterfaceSW("versaoPL_008d"), b = new ProdutoInterfaceSW("versaoPL_008d"),
                c = new ProdutoInterfaceSW("versaoPL_008d"), d = new ProdutoInterfaceSW("versaoPL_008d");
            // nItem is the zero-based position in the list: inserting c at 0 gives c, a, b the
            // numbers 0, 1, 2.
            lista.Add(a);
            lista.Add(b);
            lista.Insert(0, c);
            Assert.Equal(new[] { 0, 1, 2 }, new[] { c.nItem, a.nItem, b.nItem });
            Assert.True(lista.Remove(c));
            Assert.Equal(new[] { 0, 1 }, new[] { a.nItem, b.nItem });
            // Removing an item that is no longer present returns false.
            Assert.False(lista.Remove(c));
            // Replacing through the indexer gives the new item that index's number.
            lista[1] = d;
            Assert.Equal(1, d.nItem);
            // After RemoveAt the remaining items are renumbered; the list is now d and then the
            // empty item added next.
            lista.RemoveAt(0);
            Assert.Equal(0, d.nItem);
            lista.AddProdutoVazio("versaoPL_006s");
            Assert.Equal(1, lista[1].nItem);

            // The list constructor numbers the given items in their order, b first.
            ListaProdutos outra = new ListaProdutos(new List<ProdutoInterfaceSW> { b, a });
            Assert.Equal(new[] { 0, 1 }, new[] { b.nItem, a.nItem });

            // Null is rejected with a plain Exception on Add and Remove alike.
            Assert.Equal("O produto não pode ser nulo.", Assert.Throws<Exception>(() => lista.Add(null)).Message);
            Assert.Equal("O produto não pode ser nulo.", Assert.Throws<Exception>(() => lista.Remove(null)).Message);
        }

        [Fact]
        public void ListaTotalizaECopiaEConfereOCFOP()
        {
            ListaProdutos lista = new ListaProdutos();
            lista.Add(Produto("versaoPL_008d", "5102", "10.25"));
            lista.Add(Produto("versaoPL_008d", "", "0.5"));
            lista.Add(Produto("versaoPL_008d", "", "4.75"));

            // 10.25 + 0.5 + 4.75 = 15.50, formatted with two decimals and a point even under
            // pt-BR; an empty list gives "0.00".
            EmPortugues(() => Assert.Equal("15.50", lista.ValorTotal()));
            Assert.Equal("0.00", new ListaProdutos().ValorTotal());

            // False because the second and third items have no CFOP.
            Assert.False(lista.HasCFOP());
            // Copies the first item's CFOP ("5102") to every item.
            lista.CopiarCFOP();
            Assert.All(lista, p => Assert.Equal("5102", p.CFOP));
            // The last item too.
            Assert.Equal("5102", ((PL_008d.TNFeInfNFeDet)lista[2].TNFeInfNFeDet).prod.CFOP);
            Assert.True(lista.HasCFOP());
            // An empty list has no item lacking a CFOP, so it reports true.
            Assert.True(new ListaProdutos().HasCFOP());

            lista[0] = Produto("versaoPL_008d", "", "1");
            // A first item without CFOP leaves nothing to copy, and CopiarCFOP throws a plain
            // Exception.
            Assert.Equal("Não foi possível executar esta operação pois o CFOP do primeiro produto nazetá definido.",
                Assert.Throws<Exception>(() => lista.CopiarCFOP()).Message);
        }

        [Fact]
        public void ListaViraOVetorDeDetDaVersao()
        {
            ListaProdutos lista = new ListaProdutos();
            lista.Add(Produto("versaoPL_008d", "5405", "1.00"));
            lista.Add(Produto("versaoPL_008d", "6102", "2.00"));

            // Converts the list to a typed array of that version's det; the elements are the
            // editors' own det objects, not copies.
            PL_008d.TNFeInfNFeDet[] dets = Assert.IsType<PL_008d.TNFeInfNFeDet[]>(ModelosGenerico.ConvertFromProdutoInterfaceSW(lista, "versaoPL_008d"));
            Assert.Equal(2, dets.Length);
            Assert.Same(lista[0].TNFeInfNFeDet, dets[0]);
            string xml = SerializacaoXml.Serializar(dets);
            Assert.Contains("<CFOP>5405</CFOP>", xml);
            Assert.Contains("<CFOP>6102</CFOP>", xml);

            // An empty list yields an empty array of the requested version.
            Assert.Empty((Array)ModelosGenerico.ConvertFromProdutoInterfaceSW(new ListaProdutos(), "versaoPL_006s"));
            // An item of another version does not fit the array.
            Assert.ThrowsAny<Exception>(() => ModelosGenerico.ConvertFromProdutoInterfaceSW(lista, "versaoPL_006s"));
        }

        [Fact]
        public void CalculaOsTributosDoItem()
        {
            // An item of 200.00 with rates for the Simples Nacional credit, IPI, PIS and COFINS;
            // the values asserted below are 200 × 2.56% = 5.12, 200 × 10% = 20.00, 200 × 1.65% =
            // 3.30 and 200 × 7.60% = 15.20.
            PL_008d.TNFeInfNFeDet det = new PL_008d.TNFeInfNFeDet
            {
                prod = new PL_008d.TNFeInfNFeDetProd { vProd = "200.00" },
                imposto = new PL_008d.TNFeInfNFeDetImposto
                {
                    ICMS = new PL_008d.TNFeInfNFeDetImpostoICMS { Item = new PL_008d.TNFeInfNFeDetImpostoICMSICMSSN101 { pCredSN = "2.56" } },
                    IPI = new PL_008d.TNFeInfNFeDetImpostoIPI { Item = new PL_008d.TNFeInfNFeDetImpostoIPIIPITrib { vBC = "200.00", pIPI = "10.00" } },
                    PIS = new PL_008d.TNFeInfNFeDetImpostoPIS { Item = new PL_008d.TNFeInfNFeDetImpostoPISPISAliq { vBC = "200.00", pPIS = "1.65" } },
                    COFINS = new PL_008d.TNFeInfNFeDetImpostoCOFINS { Item = new PL_008d.TNFeInfNFeDetImpostoCOFINSCOFINSAliq { vBC = "200.00", pCOFINS = "7.60" } }
                }
            };

            object retorno = null;
            // Run under pt-BR; the results still come out with a decimal point.
            EmPortugues(() => retorno = ProdutoSW.calcularTributos(det, new InfoExtraNFeProdutoSW(), "versaoPL_008d"));

            // The det passed in is filled in place and returned.
            Assert.Same(det, retorno);
            Assert.Equal("5.12", ((PL_008d.TNFeInfNFeDetImpostoICMSICMSSN101)det.imposto.ICMS.Item).vCredICMSSN);
            Assert.Equal("20.00", ((PL_008d.TNFeInfNFeDetImpostoIPIIPITrib)det.imposto.IPI.Item).vIPI);
            Assert.Equal("3.30", ((PL_008d.TNFeInfNFeDetImpostoPISPISAliq)det.imposto.PIS.Item).vPIS);
            Assert.Equal("15.20", ((PL_008d.TNFeInfNFeDetImpostoCOFINSCOFINSAliq)det.imposto.COFINS.Item).vCOFINS);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(SerializacaoXml.Serializar(det));
            // The computed credit reaches the serialized XML inside ICMSSN101.
            Assert.Equal("5.12", xml.DocumentElement.SelectSingleNode("//*[local-name()='ICMSSN101']/*[local-name()='vCredICMSSN']").InnerText);
        }

        [Fact]
        public void TributosSegundoORegimeEOQueOItemTem()
        {
            // 100.00 at 18% gives the 18.00 asserted once the regime "Normal" is passed.
            PL_005d.TNFeInfNFeDetImpostoICMSICMS00 icms00 = new PL_005d.TNFeInfNFeDetImpostoICMSICMS00 { vBC = "100.00", pICMS = "18" };
            PL_005d.TNFeInfNFeDetImpostoPISPISAliq semAliquota = new PL_005d.TNFeInfNFeDetImpostoPISPISAliq { vBC = "100.00" };
            PL_005d.TNFeInfNFeDet det = new PL_005d.TNFeInfNFeDet
            {
                prod = new PL_005d.TNFeInfNFeDetProd { vProd = "100.00" },
                imposto = new PL_005d.TNFeInfNFeDetImposto
                {
                    ICMS = new PL_005d.TNFeInfNFeDetImpostoICMS { Item = icms00 },
                    PIS = new PL_005d.TNFeInfNFeDetImpostoPIS { Item = semAliquota }
                }
            };

            // The normal group has no Simples Nacional credit: nothing to compute there.
            ProdutoSW.calcularTributos(det, null, "versaoPL_005d");
            Assert.Null(icms00.vICMS);

            // With regime "Normal" the normal ICMS group is computed: 100.00 × 18% = 18.00.
            ProdutoSW.calcularTributos(det, null, "versaoPL_005d", "Normal");
            Assert.Equal("18.00", icms00.vICMS);
            // A PIS group with no rate gets no value.
            Assert.Null(semAliquota.vPIS);

            // Under another regime the CSOSN group is left alone.
            PL_008d.TNFeInfNFeDetImpostoICMSICMSSN101 sn = new PL_008d.TNFeInfNFeDetImpostoICMSICMSSN101 { pCredSN = "1" };
            ProdutoSW.calcularTributos(new PL_008d.TNFeInfNFeDet
            {
                prod = new PL_008d.TNFeInfNFeDetProd { vProd = "50" },
                imposto = new PL_008d.TNFeInfNFeDetImposto { ICMS = new PL_008d.TNFeInfNFeDetImpostoICMS { Item = sn } }
            }, null, "versaoPL_008d", "Normal");
            // Under "Normal" the CSOSN credit stays null.
            Assert.Null(sn.vCredICMSSN);

            // An item without taxes comes back as it is.
            ProdutoInterfaceSW semImposto = new ProdutoInterfaceSW("versaoPL_008d");
            Assert.Same(semImposto.TNFeInfNFeDet, ProdutoSW.calcularTributos(semImposto.TNFeInfNFeDet, null, "versaoPL_008d"));
        }

        [Fact]
        public void DeclaracaoDeImportacaoNumeraEAchaAsAdicoes()
        {
            NFeImportacaoSW di = new NFeImportacaoSW();
            // Additions are numbered in creation order as three-digit texts, "001" and "002".
            di.AddNovaAdicao();
            di.AddNovaAdicao();

            Assert.Equal(new[] { "001", "002" }, di.Adicoes.ConvertAll(a => a.NumeroAdicao).ToArray());
            // getAdicao finds by that text and returns null for a number that does not exist.
            Assert.Same(di.Adicoes[1], di.getAdicao("002"));
            Assert.Null(di.getAdicao("003"));
        }

        [Fact]
        public void RateiosDasAdicoesPeloTotalDoII()
        {
            // Two additions with II of 300 and 900 and AFRMM of 10 and 30; the totals of the
            // importer's COFINS and of PIS feed the per-addition cofins and pis.
            NFeImportacaoSW di = new NFeImportacaoSW { ValorTotalCofinsImportador = 200M, ValorTotalPIS = 100M };
            di.AddNovaAdicao();
            di.AddNovaAdicao();
            AdicaoSW a = di.Adicoes[0], b = di.Adicoes[1];
            a.ValorTotalII = 300M; a.AFRMM = 10M; a.COFINS = 0.5M; a.PIS = 0.25M;
            a.ValorTotalExclusoesBC = 5M; a.ValorDespesasAduaneiras = 7M; a.valorIcmsRateio = 40M;
            b.ValorTotalII = 900M; b.AFRMM = 30M;
            // Preset values, so the test shows the calculation clears Rateio and Rateios first.
            a.Rateio = 1M; a.Rateios.Add(1M);

            di.CalcularRateiosAdicaoDI();

            Assert.Null(a.Rateio);
            Assert.Empty(a.Rateios);
            // The shares match each addition's part of the total: 300 / 1200 = 0.25 and 900 / 1200
            // = 0.75; for AFRMM 10 / 40 and 30 / 40.
            Assert.Equal(new[] { 0.25M, 0.75M }, new[] { a.II, b.II });
            Assert.Equal(new[] { 0.25M, 0.75M }, new[] { a.afrmm, b.afrmm });
            // 100 matches 200 × 0.5 and 25 matches 100 × 0.25.
            Assert.Equal(100M, a.cofins);
            Assert.Equal(25M, a.pis);
            // These three values are pinned for the given inputs of addition a.
            Assert.Equal(312M, a.ValorSomaTotalRateio);
            Assert.Equal(40M, a.valorDespesasNacionalizacao);
            Assert.Equal(40M, a.AliquotaAmortizacaoI);

            // With no AFRMM the other shares are still computed, and the AFRMM share is zero.
            NFeImportacaoSW semAfrmm = new NFeImportacaoSW();
            semAfrmm.AddNovaAdicao();
            semAfrmm.Adicoes[0].ValorTotalII = 100M;
            // A preexisting AFRMM share, which the calculation replaces with 0 when no addition
            // has AFRMM.
            semAfrmm.Adicoes[0].afrmm = 5M;
            semAfrmm.Adicoes[0].Rateios.Add(2M);
            semAfrmm.CalcularRateiosAdicaoDI();
            Assert.Empty(semAfrmm.Adicoes[0].Rateios);
            // A single addition takes the whole II share.
            Assert.Equal(1M, semAfrmm.Adicoes[0].II);
            Assert.Equal(0M, semAfrmm.Adicoes[0].afrmm);
        }

        [Fact]
        public void ProdutoImportadoEscreveQuantidadeEPrecoNoItem()
        {
            ProdutoInterfaceSW item = new ProdutoInterfaceSW("versaoPL_008d");
            // ProdutoImportacaoSW reads the quantity from this text, giving 2.5.
            item.qCom = "2.5";
            PL_008d.TNFeInfNFeDet det = (PL_008d.TNFeInfNFeDet)item.TNFeInfNFeDet;

            ProdutoImportacaoSW importado = new ProdutoImportacaoSW(item);
            Assert.Equal(2.5M, importado.QuantidadeComercial);

            EmPortugues(() =>
            {
                // The setters write back into the det under pt-BR, and the asserted texts use a
                // decimal point.
                importado.QuantidadeComercial = 3.75M;
                importado.vUndi = 10.5M;
            });
            // Commercial and taxable fields receive the same value.
            Assert.Equal(new[] { "3.75", "3.75" }, new[] { det.prod.qCom, det.prod.qTrib });
            Assert.Equal(new[] { "10.5", "10.5" }, new[] { det.prod.vUnCom, det.prod.vUnTrib });

            // Without a det nothing is read, and the values are only kept.
            ProdutoImportacaoSW semDet = new ProdutoImportacaoSW(new ProdutoInterfaceSW());
            Assert.Equal(0M, semDet.QuantidadeComercial);
            semDet.QuantidadeComercial = 2M;
            semDet.vUndi = 1.5M;
            Assert.Equal(new[] { 2M, 1.5M }, new[] { semDet.QuantidadeComercial, semDet.vUndi });
        }

        [Fact]
        public void AdicaoSomaQuantidadeVezesValorArredondado()
        {
            AdicaoSW adicao = new AdicaoSW();
            // 2 × 1.255 = 2.51 and 1 × 0.005 = 0.005; the expected 2.51 pins how these amounts are
            // rounded in VMCV.
            adicao.produtos.Add(new ProdutoImportacaoSW { QuantidadeComercial = 2M, vUndi = 1.255M });
            adicao.produtos.Add(new ProdutoImportacaoSW { QuantidadeComercial = 1M, vUndi = 0.005M });
            adicao.calculaVMCV();
            Assert.Equal(2.51M, adicao.VMCV);
            // A second call gives the same 2.51, so the total is recomputed rather than added to
            // the previous one.
            adicao.calculaVMCV();
            Assert.Equal(2.51M, adicao.VMCV);
        }
    }
}

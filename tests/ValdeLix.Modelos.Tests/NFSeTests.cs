/*
 * Tests NFSeSW reading values out of a stored document. It reads the NFSe text, or RPS when NFSe
 * is empty. It takes the customer from Base64-encoded XML in DadosTomador and the service fields
 * from the children of Servico. Absent values come back as "" or 0, and a document with nothing
 * set yields a null Tomador.
 */
using System;
using System.Text;
using AlleRel.Modelos.SELVARO;
using Xunit;

namespace ValdeLix.Modelos.Tests
{
    public class NFSeTests
    {
        /// <summary>
        /// The customer XML uses short tags whose values the test expects in TomadorSW; the cpf
        /// value is read into Identificacao.Cnpj.
        /// </summary>
        const string Tomador = "<tom><nmRazSoc>Padaria Sol</nmRazSoc><contato><telefone>1133334444</telefone><email>a@b.com</email></contato>"
            + "<ende><xLgr>Rua A</xLgr><nro>10</nro><xCpl>Sala 2</xCpl><xMunic>Campinas</xMunic><UF>SP</UF><CEP>13000000</CEP></ende>"
            + "<identityInfo><cpf>12345678909</cpf><im>998</im></identityInfo></tom>";

        static string Documento(string servico)
        {
            // The customer XML is carried as Base64 of its UTF-8 bytes inside DadosTomador, while
            // the service fields stay plain XML.
            return "<RetEnvioLote><NFSe><TomadorEndereco><DadosTomador>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(Tomador))
                + "</DadosTomador></TomadorEndereco><Servico>" + servico + "</Servico></NFSe></RetEnvioLote>";
        }

        [Fact]
        public void LeTomadorServicoEValoresDaNFSeGuardada()
        {
            NFSeSW nfse = new NFSeSW { NFSe = Documento("<xItemServ>14.01</xItemServ><cNatOp>1</cNatOp><cExigISS>2</cExigISS>"
                + "<vServico>1500.75</vServico><vLiquido>1400.50</vLiquido><vBC>1500.75</vBC><pAliq>2.00</pAliq><vISS>30.01</vISS>") };

            TomadorSW tomador = nfse.Tomador;
            Assert.Equal("Padaria Sol", tomador.Nome);
            Assert.Equal("1133334444", tomador.Contato.Telefone);
            Assert.Equal("a@b.com", tomador.Contato.Email);
            Assert.Equal("Rua A", tomador.Endereco.Logradouro);
            Assert.Equal("10", tomador.Endereco.Numero);
            Assert.Equal("Sala 2", tomador.Endereco.Complemento);
            Assert.Equal("Campinas", tomador.Endereco.Municipio.Nome);
            Assert.Equal("SP", tomador.Endereco.Uf);
            Assert.Equal("13000000", tomador.Endereco.CEP);
            Assert.Equal("12345678909", tomador.Identificacao.Cnpj);
            Assert.Equal("998", tomador.Identificacao.InscricaoMunicipal);

            // The dot is dropped from the service item, so "14.01" reads as "1401".
            Assert.Equal("1401", nfse.ItemListaServico);
            Assert.Equal("1", nfse.NaturezaOperacao);
            Assert.Equal("2", nfse.ExigibilidadeISS);
            Assert.Equal(1500.75m, nfse.ValorServicos);
            Assert.Equal(1400.50m, nfse.ValorLiquidoNfse);
            Assert.Equal(1500.75m, nfse.BaseCalculo);
            Assert.Equal(2.00m, nfse.Aliquota);
            Assert.Equal(30.01m, nfse.ValorISS);
            // No IR value is present, so ValorIr reads 0.
            Assert.Equal(0m, nfse.ValorIr);
        }

        [Fact]
        public void LeORPSQuandoNaoHaNFSeEUsaOsPadroesQuandoFalta()
        {
            // An empty NFSe makes the reader fall back to RPS, and the customer still comes from
            // the same encoded block.
            NFSeSW rps = new NFSeSW { NFSe = "", RPS = Documento("<cNatOp>3</cNatOp><vDeducao>5.5</vDeducao>") };
            Assert.Equal("3", rps.NaturezaOperacao);
            Assert.Equal(5.5m, rps.ValorDeducoes);
            Assert.Equal("", rps.ItemListaServico);
            Assert.Equal("Padaria Sol", rps.Tomador.Nome);

            NFSeSW vazia = new NFSeSW();
            Assert.Null(vazia.Tomador);
            Assert.Equal("", vazia.ExigibilidadeISS);
            Assert.Equal(0m, vazia.ValorPis);
        }
    }
}

/*
 * Tests the NFC-e side: version conversions and creation of objects by name in GenericoNFCe, the
 * versioned NFCeSW tree and its validation, appends in NFCeLoteSW, the messages in
 * NFCeConsultasSW, and the code counters and lookups of the Lista*SW registries. NFCe builds a
 * PL_008d note with a chosen nNF, and Cliente prepares the TClienteWeb passed to validar. Most
 * failure tests pin exact exception types and message texts, so the wording in the models is part
 * of the behaviour under test.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using LibrarySW;
using LibrarySW.EnumeradoresSW;
using MelraRex.Modelos.SELVARO;
using Modelos;
using SEFAZException;
using ValdeLix.Modelos.SELVARO;
using Xunit;
using GenericoNFCe = MelraRex.Modelos.ModelosGenerico;
using PL_008b = ValdeLix.Modelos.MSEFAZ.PL_008b;
using PL_008d = ValdeLix.Modelos.MSEFAZ.PL_008d;

namespace ValdeLix.Modelos.Tests
{
    public class NFCeTests
    {
        // The ASP.NET host's application path: the test output, where the Schemas folder is copied.
        static TClienteWeb Cliente()
        {
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            return new TClienteWeb();
        }

        static string PastaSchemas()
        {
            // Path.Combine adds no trailing separator, so one is appended to the folder that is
            // passed to validar.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schemas") + "/";
        }

        static NFCeSW NFCe(string nNF)
        {
            // The dynamic cast binds infNFe.ide.nNF at run time, so a misspelled member fails only
            // when the test runs, with a RuntimeBinderException.
            NFCeSW nfce = new NFCeSW("PL_008d");
            ((dynamic)nfce.NFCe).infNFe.ide.nNF = nNF;
            return nfce;
        }

        [Fact]
        public void ConverteAsVersoes()
        {
            // The lookup trims the text and ignores case, so " pl_008d " finds versaoPL_008d.
            Assert.Equal(versaoSchemaSEFAZ.versaoPL_008d, GenericoNFCe.getVersaoSchema(" pl_008d "));
            // PL_008b and PL_008d share the layout 3.10: the first declared wins.
            Assert.Equal(versaoSchemaSEFAZ.versaoPL_008b, GenericoNFCe.getVersaoSchemaByVersaoNFCe("3.10"));
            Assert.Equal(versaoNFCeSEFAZ.versao310, GenericoNFCe.getVersaoNFCe("3.10"));
            // In the direction from schema to layout there is no tie: PL_008d maps straight to
            // layout 3.10.
            Assert.Equal(versaoNFCeSEFAZ.versao310, GenericoNFCe.getVersaoNFCeByVersaoSchema("PL_008d"));
        }

        [Fact]
        public void VersaoDesconhecidaLevantaSuaMensagem()
        {
            // Each lookup throws a plain Exception with its own wording, and Assert.Throws demands
            // that exact type, so a subclass would fail these checks.
            Assert.Equal("Versão PL_009z do schema está incorreta!", Assert.Throws<Exception>(() => GenericoNFCe.getVersaoSchema("PL_009z")).Message);
            Assert.Equal("Versão 4.00 da versão NFCe está incorreta!", Assert.Throws<Exception>(() => GenericoNFCe.getVersaoSchemaByVersaoNFCe("4.00")).Message);
            Assert.Equal("Versão 4.00 da NFCe está incorreta!", Assert.Throws<Exception>(() => GenericoNFCe.getVersaoNFCe("4.00")).Message);
            // A known schema whose layout has no NFC-e, and an unknown schema.
            Assert.Equal("Versão da NFCe 2.00 correspondente a versão XSD PL_006s está inválida no sistema",
                Assert.Throws<Exception>(() => GenericoNFCe.getVersaoNFCeByVersaoSchema("PL_006s")).Message);
            Assert.Equal("Versão PL_009z do schema está incorreta!", Assert.Throws<Exception>(() => GenericoNFCe.getVersaoNFCeByVersaoSchema("PL_009z")).Message);
        }

        [Fact]
        public void CriaObjetosDoSchemaPeloNome()
        {
            object nfe = GenericoNFCe.getNewObject("TNFe", "PL_008d");
            Assert.IsType<PL_008d.TNFe>(nfe);
            // isSameObject compares the class name without regard to case, but the version must
            // match as well.
            Assert.True(GenericoNFCe.isSameObject(nfe, "tnfe", "PL_008d"));
            Assert.False(GenericoNFCe.isSameObject(nfe, "TNFe", "PL_008b"));
            // An unknown class name gives null, not an exception.
            Assert.Null(GenericoNFCe.getNewObject("TNaoExiste", "PL_008d"));

            // The array form fills every slot with its own new instance; with a count of 2, both
            // entries are set and are distinct.
            PL_008b.TNFe[] nfes = GenericoNFCe.getNewObject("TNFe", 2, "PL_008b");
            Assert.Equal(2, nfes.Length);
            Assert.NotNull(nfes[0]);
            Assert.NotNull(nfes[1]);
            Assert.NotSame(nfes[0], nfes[1]);
        }

        [Fact]
        public void NFCeMontaAArvoreDaVersao()
        {
            NFCeSW nfce = new NFCeSW("PL_008b");

            Assert.Equal("PL_008b", nfce.VersaoSchema);
            Assert.IsType<PL_008b.TNFe>(nfce.NFCe);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(SerializacaoXml.Serializar(nfce.NFCe));
            // The expected list is every element of the serialized note in document order, so it
            // fixes which child objects the PL_008b constructor creates; adding or removing one
            // changes this string.
            Assert.Equal("NFe infNFe ide emit enderEmit dest enderDest total ICMSTot ISSQNtot retTrib transp retTransp transporta cobr fat infAdic exporta compra cana",
                string.Join(" ", xml.SelectNodes("//*").Cast<XmlNode>().Select(n => n.LocalName)));
            Assert.NotNull(((PL_008b.TProtNFe)nfce.ProtNFCe).infProt);
            Assert.NotNull(nfce.Status);
            Assert.NotNull(nfce.NFCeInfoExtra);
        }

        [Fact]
        public void NFCeDeVersaoSemArvoreOuDesconhecidaERecusada()
        {
            // PL_006s is a known schema without an NFC-e branch; PL_009z is not a schema at all and
            // its lookup error leaves the constructor as it is.
            Assert.Equal("Não foi possivel instanciar o objeto, erro ao identificar a Versão do Schema: versaoPL_006s",
                Assert.Throws<ExceptionSEFAZ>(() => new NFCeSW("PL_006s")).Message);
            // Assert.Throws<Exception> matches only the exact type, so this also proves that the
            // lookup error is not wrapped into an ExceptionSEFAZ.
            Assert.Equal("Versão PL_009z do schema está incorreta!", Assert.Throws<Exception>(() => new NFCeSW("PL_009z")).Message);
        }

        [Fact]
        public void ValidaANFCePeloSchema()
        {
            TClienteWeb cliente = Cliente();

            // The default TClienteWeb, with the application path set, is enough for a PL_008d note
            // with nNF "123" to pass the schema.
            Assert.True(NFCe("123").validar(cliente));
        }

        [Fact]
        public void NFCeForaDoSchemaOuSemNumeroERecusada()
        {
            TClienteWeb cliente = Cliente();

            // The validator's ExceptionSW passes the catch blocks unchanged: it is not an ExceptionSEFAZ.
            ExceptionSW schema = Assert.Throws<ExceptionSW>(() => NFCe("0").validar(cliente));
            // An nNF of "0" fails the schema, and the message names the PL_008d schema file.
            Assert.Equal(TCodExcecoesSW.NFeFalhaValidacao, schema.Tipo);
            Assert.Contains("nfe_vPL_008d.xsd", schema.Message);

            // A blank nNF and a null NFCe give the same "não está definido" message, while a null
            // ide gives a different one, so the message alone does not tell the first two apart.
            Assert.Equal("O objeto da NFCe não está definido", Assert.Throws<ExceptionSEFAZ>(() => NFCe(" ").validar(cliente)).Message);
            NFCeSW semIde = NFCe("1");
            ((dynamic)semIde.NFCe).infNFe.ide = null;
            Assert.Equal("O objeto não pertence ao tipo do NFCe ou não definido", Assert.Throws<ExceptionSEFAZ>(() => semIde.validar(cliente)).Message);
            NFCeSW vazia = NFCe("1");
            vazia.NFCe = null;
            Assert.Equal("O objeto da NFCe não está definido", Assert.Throws<ExceptionSEFAZ>(() => vazia.validar(cliente)).Message);

            // No schema file for PL_008b: the file error is wrapped.
            NFCeSW nfce008b = new NFCeSW("PL_008b");
            ((dynamic)nfce008b.NFCe).infNFe.ide.nNF = "1";
            ExceptionSEFAZ semArquivo = Assert.Throws<ExceptionSEFAZ>(() => nfce008b.validar(cliente, PastaSchemas()));
            // IsAssignableFrom accepts subclasses, so a FileNotFoundException or
            // DirectoryNotFoundException inside the wrapper also passes.
            Assert.IsAssignableFrom<IOException>(semArquivo.InnerException);
        }

        [Fact]
        public void LoteRecebeAsNFCeEmOrdem()
        {
            NFCeLoteSW lote = new NFCeLoteSW("PL_008d");
            PL_008d.TNFe primeira = (PL_008d.TNFe)NFCe("1").NFCe;
            PL_008d.TNFe segunda = (PL_008d.TNFe)NFCe("2").NFCe;

            lote.addEnviNFCe(primeira);
            lote.addEnviNFCe(segunda);

            PL_008d.TEnviNFe envi = lote.enviNFCe;
            // The array keeps the two notes in append order, and the batch writes the 3.10 layout
            // into versao.
            Assert.Equal(new[] { primeira, segunda }, envi.NFe);
            Assert.Equal("3.10", envi.versao);
            Assert.IsType<PL_008d.TRetEnviNFe>(lote.retEnviNFCe);
            Assert.IsType<PL_008d.TConsReciNFe>(lote.consReciNFCe);
            Assert.IsType<PL_008d.TRetConsReciNFe>(lote.retConsReciNFCe);
        }

        [Fact]
        public void LoteDeVersaoDesconhecidaERecusado()
        {
            // A version that the lookup knows but the batch does not handle raises "desconhecida",
            // while a version that the lookup rejects comes wrapped with an "Erro inesperado"
            // prefix.
            Assert.Equal("Versão do schema 'PL_006s' desconhecida.", Assert.Throws<ExceptionSW>(() => new NFCeLoteSW("PL_006s")).Message);
            Assert.Equal("Erro inesperado: Versão PL_009z do schema está incorreta!", Assert.Throws<ExceptionSW>(() => new NFCeLoteSW("PL_009z")).Message);

            // A version changed after creation surfaces at the next append, in both branches.
            NFCeLoteSW lote = new NFCeLoteSW("PL_008b");
            // versaoSchema can be reassigned after construction; the send message built for
            // PL_008b stays, and the mismatch shows up only when the next note is appended.
            lote.versaoSchema = "PL_006s";
            Assert.Equal("Versão do schema inválida em MelraRex.Modelos.SELVARO.NFCeLoteSW.",
                Assert.Throws<ArgumentException>(() => lote.addEnviNFCe(new PL_008b.TNFe())).Message);
            // Filling NFe by hand sends the next append through the branch for a non-empty array,
            // which throws the same exception type.
            lote.enviNFCe.NFe = new[] { new PL_008b.TNFe() };
            Assert.Throws<ArgumentException>(() => lote.addEnviNFCe(new PL_008b.TNFe()));

            // Without a send message nothing is added.
            NFCeLoteSW semEnvio = new NFCeLoteSW();
            semEnvio.addEnviNFCe(new PL_008b.TNFe());
            // The append throws nothing, and enviNFCe stays null.
            Assert.Null(semEnvio.enviNFCe);
        }

        [Fact]
        public void ConsultasDaVersao()
        {
            NFCeConsultasSW consultas = new NFCeConsultasSW("PL_008b");

            Assert.IsType<PL_008b.TConsSitNFe>(consultas.consSitNFCe);
            Assert.IsType<PL_008b.TRetConsSitNFe>(consultas.retConsSitNFCe);
            Assert.IsType<PL_008b.TConsStatServ>(consultas.consStatServ);
            Assert.IsType<PL_008b.TRetConsStatServ>(consultas.retConsStatServ);
            Assert.IsType<PL_008b.TNfeProc>(consultas.NfceProc);
            Assert.IsType<PL_008b.TProcInutNFe>(consultas.ProcInutNFCe);
            // For PL_008b, ProcEvento stays null while the other six messages are created with
            // their version's types.
            Assert.Null(consultas.ProcEvento);

            // As with the batch, a known but unhandled version and an unknown one give different
            // messages; the second wraps the lookup text.
            Assert.Equal("Schema de versão 'PL_006s' inválida.", Assert.Throws<ExceptionSW>(() => new NFCeConsultasSW("PL_006s")).Message);
            Assert.Equal("Erro ao provedor NFCeConsultas. Erro: Versão PL_009z do schema está incorreta!",
                Assert.Throws<ExceptionSW>(() => new NFCeConsultasSW("PL_009z")).Message);
        }

        [Fact]
        public void CadastrosNumeramEAcham()
        {
            ListaClienteSW clientes = new ListaClienteSW();
            ListaProdutoSW produtos = new ListaProdutoSW();
            ListaTransportadoraSW transportadoras = new ListaTransportadoraSW();
            ListaInutilizaSW inutilizacoes = new ListaInutilizaSW();
            // getCod starts at 1 and rises by one per call, and each list keeps its own count, so
            // the three fresh lists all answer 1.
            Assert.Equal(new[] { 1, 2 }, new[] { clientes.getCod(), clientes.getCod() });
            Assert.Equal(new[] { 1, 1, 1 }, new[] { produtos.getCod(), transportadoras.getCod(), inutilizacoes.getCod() });

            ClienteSW c1 = new ClienteSW { NumeroDocumento = "111" }, c2 = new ClienteSW { NumeroDocumento = "111" };
            clientes.lista.AddRange(new[] { new ClienteSW { NumeroDocumento = "222" }, c1, c2 });
            ProdutoSW p1 = new ProdutoSW { cProd = "A1" };
            produtos.lista.AddRange(new[] { p1, new ProdutoSW { cProd = "A1" } });
            TransportadoraSW t1 = new TransportadoraSW { NumeroDocumento = "333" };
            transportadoras.lista.AddRange(new[] { t1, new TransportadoraSW { NumeroDocumento = "333" } });
            InutNFeSW i1 = new InutNFeSW { codInut = 5 };
            inutilizacoes.lista.AddRange(new[] { i1, new InutNFeSW { codInut = 5 } });

            // When two entries share a key, each lookup returns the first one in list order: c1
            // rather than c2, and p1, t1 and i1 rather than their later copies.
            Assert.Same(c1, clientes.getClienteByCpfCnpj("111"));
            Assert.Same(p1, produtos.getProdutoBycProd("A1"));
            Assert.Same(t1, transportadoras.getTransportadoraByCpfCnpj("333"));
            Assert.Same(i1, inutilizacoes.getInutBycodInut(5));

            // No match, and blank keys (a code of zero for voiding).
            Assert.Null(clientes.getClienteByCpfCnpj("999"));
            Assert.Null(inutilizacoes.getInutBycodInut(6));
            // No entry has a blank key or a code of zero, so these lines show only that such
            // searches return null without throwing.
            Assert.Null(clientes.getClienteByCpfCnpj("  "));
            Assert.Null(produtos.getProdutoBycProd("  "));
            Assert.Null(transportadoras.getTransportadoraByCpfCnpj("  "));
            Assert.Null(inutilizacoes.getInutBycodInut(0));
        }
    }
}

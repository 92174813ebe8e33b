/*
 * Tests the NF-e document wrappers (NFeSW, NFeFornecedorSW, NFAuxiliarSW, NFeWinSW): which layout
 * classes each builds per schema version, schema validation, XML signature checking and the
 * comparison of the signature digest with the protocol's digVal. Cliente prepares the client that
 * validar needs. Nota builds a minimal PL_008d invoice with a fixed Id and emission time. Assinar
 * signs that invoice's XML with a key and certificate made at class load. The signature test adds
 * that certificate to Mono's CurrentUser trusted-root store only for the duration of its checks,
 * and removes it in a finally block so the store is restored even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using LibrarySW;
using LibrarySW.EnumeradoresSW;
using Modelos;
using Mono.Security.X509;
using ValdeLix.Modelos.SELVARO;
using Xunit;
using PL_006s = ValdeLix.Modelos.MSEFAZ.PL_006s;
using PL_008d = ValdeLix.Modelos.MSEFAZ.PL_008d;

namespace ValdeLix.Modelos.Tests
{
    public class NFeDocumentosTests
    {
        /// <summary>
        /// Used both as infNFe.Id and as the signature Reference URI "#Id", so the signature made
        /// by Assinar covers the infNFe element.
        /// </summary>
        const string Id = "NFe35150312345678000195550010000000011000000015";
        /// <summary>
        /// Date-time with offset, the form the PL_008d schema accepts for dhEmi; the "10/03/2015
        /// 10:00" form used below is rejected.
        /// </summary>
        const string Emissao = "2015-03-10T10:00:00-03:00";

        // The ASP.NET host's application path: the test output, where the Schemas folder is copied.
        static TClienteWeb Cliente()
        {
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            TClienteWeb cliente = new TClienteWeb();
            // Puts under the session key "NFe" the schema name and version that the client carries
            // into validar.
            cliente.Contexto.Sessao.Dados["NFe"] = new TSchemaArquivo { nome = "nfe", Versao = "3.10" };
            return cliente;
        }

        /// <summary>
        /// Fills only infNFe.Id, ide.nNF and ide.dhEmi; every other field keeps its default. The
        /// cast is needed because NFe is exposed as a general object whose type depends on the
        /// version passed to NFeSW.
        /// </summary>
        static NFeSW Nota(string dhEmi, string nNF = "1234")
        {
            NFeSW nfe = new NFeSW("versaoPL_008d");
            ((PL_008d.TNFe)nfe.NFe).infNFe = new PL_008d.TNFeInfNFe { Id = Id, ide = new PL_008d.TNFeInfNFeIde { nNF = nNF, dhEmi = dhEmi } };
            return nfe;
        }

        /// <summary>
        /// Null-safe, so a document a version does not build compares as null in the expected
        /// sequence instead of throwing.
        /// </summary>
        static string Tipo(object o)
        {
            return o == null ? null : o.GetType().FullName;
        }

        [Fact]
        public void CriaOsDocumentosDaNotaDeCadaVersao()
        {
            // Covers each member of versaoSchemaSEFAZ, so a new version fails here until its
            // classes exist.
            foreach (versaoSchemaSEFAZ v in Enum.GetValues(typeof(versaoSchemaSEFAZ)))
            {
                // For example versaoPL_008d gives "ValdeLix.Modelos.MSEFAZ.PL_008d.", the
                // namespace every expected type name is built from.
                string ns = "ValdeLix.Modelos.MSEFAZ." + v.ToString().Replace("versao", "") + ".";
                // From PL_008b on there is no cancellation request (cancNFe) in the layout.
                string canc = v >= versaoSchemaSEFAZ.versaoPL_008b ? null : ns + "TCancNFe";
                NFeSW nfe = new NFeSW(v.ToString());
                NFeFornecedorSW fornecedor = new NFeFornecedorSW(v.ToString());
                NFAuxiliarSW auxiliar = new NFAuxiliarSW(v.ToString());

                // Order: the four documents of NFeSW, the same four of the supplier's wrapper,
                // then the auxiliary's NFe; canc is null where the layout has no cancellation
                // request.
                Assert.Equal(new[] { ns + "TNFe", ns + "TProtNFe", canc, ns + "TRetCancNFe", ns + "TNFe", ns + "TProtNFe", canc, ns + "TRetCancNFe", ns + "TNFe" },
                    new[] { nfe.NFe, nfe.ProtNFe, nfe.CancNfe, nfe.RetCancNFe, fornecedor.NFe, fornecedor.ProtNFe, fornecedor.CancNfe, fornecedor.RetCancNFe, auxiliar.NFe }.Select(Tipo));
                Assert.Equal(v.ToString(), nfe.VersaoSchema);
                Assert.Empty(nfe.InfoExtraNFe.InfoExtraNFeProdutos);
                Assert.Empty(fornecedor.InfoExtraNFe.InfoExtraNFeProdutos);
                Assert.Empty(auxiliar.InfoExtraNFe.InfoExtraNFeProdutos);
                Assert.NotNull(nfe.Status);
                Assert.NotNull(fornecedor.StatusMDe);
                Assert.NotNull(auxiliar.Status);
            }

            // An unknown version: NFeSW and NFAuxiliarSW throw a plain Exception with the bare
            // text, while NFeFornecedorSW wraps the same text in ExceptionSW with its
            // deserialization prefix.
            Assert.Equal("Versão do schema: 'versaoPL_009z' não encontrada!", Assert.Throws<Exception>(() => new NFeSW("versaoPL_009z")).Message);
            Assert.Equal("Versão do schema: 'versaoPL_009z' não encontrada!", Assert.Throws<Exception>(() => new NFAuxiliarSW("versaoPL_009z")).Message);
            Assert.Equal("Ocorreu um erro ao deserializar o documento: Versão do schema: 'versaoPL_009z' não encontrada!",
                Assert.Throws<ExceptionSW>(() => new NFeFornecedorSW("versaoPL_009z")).Message);
        }

        [Fact]
        public void NFeWinSWMontaAArvoreDoPL005a()
        {
            // The parameterless constructor prebuilds the PL005a invoice tree and its protocol,
            // cancellation and extra-info parts.
            NFeWinSW nfe = new NFeWinSW();

            XmlDocument xml = new XmlDocument();
            // Serializes and lists every element's local name in document order, pinning which
            // child elements the constructor creates and their order.
            xml.LoadXml(SerializacaoXml.Serializar(nfe.NFe));
            Assert.Equal("NFe infNFe ide emit enderEmit dest enderDest retirada entrega total ICMSTot ISSQNtot retTrib transp transporta retTransp veicTransp cobr fat infAdic",
                string.Join(" ", xml.SelectNodes("//*").Cast<XmlNode>().Select(n => n.LocalName)));
            Assert.NotNull(nfe.ProtNFe.infProt);
            Assert.NotNull(nfe.CancNfe.infCanc);
            Assert.NotNull(nfe.RetCancNFe.infCanc);
            Assert.NotNull(nfe.InfoExtraNFe.NotaCTe);
        }

        [Fact]
        public void ValidaANotaPeloSchemaDaVersao()
        {
            TClienteWeb cliente = Cliente();

            // A PL_008d invoice with a valid Id, numeric nNF and ISO emission time passes schema
            // validation and returns true.
            Assert.True(Nota(Emissao).validar(cliente));
        }

        [Fact]
        public void NotaForaDoSchemaOuSemIdentificacaoERecusada()
        {
            TClienteWeb cliente = Cliente();

            // A schema failure is raised as ExceptionSW whose Tipo maps, through
            // AtributoDoEnum_TypeString, to "NFeFalhaValidacao".
            ExceptionSW erro = Assert.Throws<ExceptionSW>(() => Nota("10/03/2015 10:00").validar(cliente));
            Assert.Equal("NFeFalhaValidacao", AtributosTCodExcecoesSW.AtributoDoEnum_TypeString(erro.Tipo));
            // A non-numeric nNF is also outside the schema.
            Assert.Throws<ExceptionSW>(() => Nota(Emissao, "12A").validar(cliente));

            // The precheck of the version: PL_008 reads ide.dhEmi, PL_006 ide.dEmi.
            Assert.Equal("Não foi possível localizar a identificação da NFe.",
                Assert.Throws<ExceptionSW>(() => new NFeSW("versaoPL_008d").validar(cliente)).Message);
            // A whitespace-only dhEmi counts as not informed and is caught by the precheck before
            // schema validation.
            Assert.Equal("A data e hora de emissão da NFe não foi informada.",
                Assert.Throws<ExceptionSW>(() => Nota(" ").validar(cliente)).Message);
            // PL_006s invoice with an empty ide, so its dEmi is missing.
            NFeSW pl006 = new NFeSW("versaoPL_006s");
            ((PL_006s.TNFe)pl006.NFe).infNFe = new PL_006s.TNFeInfNFe { ide = new PL_006s.TNFeInfNFeIde() };
            Assert.Equal("A data de emissão da NFe não foi informada.", Assert.Throws<ExceptionSW>(() => pl006.validar(cliente)).Message);
        }

        // An RSA key and a self-signed certificate of it, made here.
        static readonly RSA ChaveRsa = new RSACryptoServiceProvider(1024);
        /// <summary>
        /// Static field initializers run in textual order, so ChaveRsa already exists when
        /// CriarCertificado reads it; moving this field above ChaveRsa would hand the builder a
        /// null key.
        /// </summary>
        static readonly X509Certificate2 Certificado = CriarCertificado();

        static X509Certificate2 CriarCertificado()
        {
            // Issuer and subject are the same name and Sign uses the subject's own key, making the
            // certificate self-signed. The validity window of one day either side of now keeps it
            // current whenever the tests run.
            X509CertificateBuilder construtor = new X509CertificateBuilder(3)
            {
                SerialNumber = new byte[] { 1 },
                IssuerName = "CN=Emitente de teste",
                SubjectName = "CN=Emitente de teste",
                NotBefore = DateTime.Now.AddDays(-1),
                NotAfter = DateTime.Now.AddDays(1),
                SubjectPublicKey = ChaveRsa,
                Hash = "SHA1"
            };
            return new X509Certificate2(construtor.Sign(ChaveRsa));
        }

        // Signs the invoice XML the way an NF-e is signed: enveloped signature of infNFe (RSA-SHA1,
        // C14N), the certificate in KeyInfo.
        static string Assinar(string xml)
        {
            // Whitespace is preserved so the returned text is exactly what was digested;
            // reformatting it would change the digest.
            XmlDocument documento = new XmlDocument { PreserveWhitespace = true };
            documento.LoadXml(xml);
            SignedXml assinatura = new SignedXml(documento) { SigningKey = ChaveRsa };
            assinatura.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            // Points at the element whose Id attribute is Id, i.e. infNFe.
            Reference referencia = new Reference("#" + Id) { DigestMethod = SignedXml.XmlDsigSHA1Url };
            // The enveloped transform drops the Signature element from what is digested, which is
            // needed because the signature is then placed inside the signed document.
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            assinatura.AddReference(referencia);
            assinatura.KeyInfo = new KeyInfo();
            assinatura.KeyInfo.AddClause(new KeyInfoX509Data(Certificado));
            assinatura.ComputeSignature();
            // The Signature element becomes the last child of the root NFe element.
            documento.DocumentElement.AppendChild(documento.ImportNode(assinatura.GetXml(), true));
            return documento.OuterXml;
        }

        [Fact]
        public void ValidaAAssinaturaDaNota()
        {
            NFeSW nfe = Nota(Emissao);
            // The invoice serialized and signed, used as the external XML for
            // validarAssinatura(string).
            string xml = Assinar(SerializacaoXml.Serializar(nfe.NFe));

            // A certificate that no trusted authority issued is refused.
            Assert.False(nfe.validarAssinatura(xml));

            // The certificate trusted, as an ICP-Brasil one is on the host.
            Mono.Security.X509.X509Store raizes = X509StoreManager.CurrentUser.TrustedRoot;
            // Mono's store takes its own certificate type, built here from the same DER bytes.
            Mono.Security.X509.X509Certificate raiz = new Mono.Security.X509.X509Certificate(Certificado.RawData);
            raizes.Import(raiz);
            try
            {
                Assert.True(nfe.validarAssinatura(xml));
                // Changing the emission time inside signed infNFe alters its digest, so the same
                // signature no longer verifies.
                Assert.False(nfe.validarAssinatura(xml.Replace(Emissao, "2015-03-11T10:00:00-03:00")));

                // The invoice NFeSW holds, read back from the signed XML and serialized again to be checked.
                nfe.NFe = SerializacaoXml.XmlDesserializa(xml, typeof(PL_008d.TNFe));
                // The deserialized invoice carries the Signature read from the XML.
                Assert.True(nfe.validarAssinatura());
                ((PL_008d.TNFe)nfe.NFe).infNFe.ide.dhEmi = "2015-03-11T10:00:00-03:00";
                // Editing dhEmi after deserialization changes the serialized infNFe, so the held
                // signature fails.
                Assert.False(nfe.validarAssinatura());
            }
            finally
            {
                // Without this the self-signed certificate would stay trusted for later tests and
                // runs on the same account.
                raizes.Remove(raiz);
            }
        }

        [Fact]
        public void TextoQueNaoEXmlOuNotaSemAssinaturaLancam()
        {
            // Both text that does not parse as XML and an invoice with no Signature end in
            // ExceptionSW; StartsWith is used because the message continues past this common
            // prefix.
            Assert.StartsWith("Ocorreu um erro durante a validação da assinatura.",
                Assert.Throws<ExceptionSW>(() => Nota(Emissao).validarAssinatura("não é XML")).Message);
            Assert.StartsWith("Ocorreu um erro durante a validação da assinatura.",
                Assert.Throws<ExceptionSW>(() => Nota(Emissao).validarAssinatura()).Message);
        }

        /// <summary>
        /// A signature holding only Reference.DigestValue, the one field the digest comparison
        /// reads.
        /// </summary>
        static PL_008d.SignatureType Assinatura(byte[] digest)
        {
            return new PL_008d.SignatureType { SignedInfo = new PL_008d.SignedInfoType { Reference = new PL_008d.ReferenceType { DigestValue = digest } } };
        }

        [Fact]
        public void ComparaODigestDaAssinaturaComODoProtocolo()
        {
            // Two digests differing only in their last byte.
            byte[] digest = { 8, 1, 5 }, outro = { 8, 1, 6 };
            NFeSW nfe = new NFeSW("versaoPL_008d");
            ((PL_008d.TNFe)nfe.NFe).Signature = Assinatura(digest);
            ((PL_008d.TProtNFe)nfe.ProtNFe).infProt = new PL_008d.TProtNFeInfProt { digVal = digest };
            PL_008d.TProtNFe outroProtocolo = new PL_008d.TProtNFe { infProt = new PL_008d.TProtNFeInfProt { digVal = outro } };

            // The parameterless form compares with the wrapper's own ProtNFe.
            Assert.True(nfe.isSameDigestValue());
            Assert.True(nfe.isSameDigestValue(nfe.ProtNFe));
            Assert.False(nfe.isSameDigestValue(outroProtocolo));
            // A protocol whose digVal is null does not match.
            Assert.False(nfe.isSameDigestValue(new PL_008d.TProtNFe { infProt = new PL_008d.TProtNFeInfProt() }));
            ((PL_008d.TProtNFe)nfe.ProtNFe).infProt.digVal = outro;
            Assert.False(nfe.isSameDigestValue());

            // The supplier's invoice, of another layout: the same signature chain.
            NFeFornecedorSW fornecedor = new NFeFornecedorSW("versaoPL_006s");
            ((PL_006s.TNFe)fornecedor.NFe).Signature = new PL_006s.SignatureType { SignedInfo = new PL_006s.SignedInfoType { Reference = new PL_006s.ReferenceType { DigestValue = digest } } };
            ((PL_006s.TProtNFe)fornecedor.ProtNFe).infProt = new PL_006s.TProtNFeInfProt { digVal = digest };

            Assert.True(fornecedor.isSameDigestValue());
            Assert.False(fornecedor.isSameDigestValue(outroProtocolo));
            ((PL_006s.TProtNFe)fornecedor.ProtNFe).infProt.digVal = outro;
            Assert.False(fornecedor.isSameDigestValue());
        }

        [Fact]
        public void SemDigestNaAssinaturaNemNoProtocolo()
        {
            // NFeSW compares the two empty texts (true); NFeFornecedorSW wants the invoice's digest.
            NFeSW nfe = new NFeSW("versaoPL_008d");
            Assert.True(nfe.isSameDigestValue());
            NFeFornecedorSW fornecedor = new NFeFornecedorSW("versaoPL_008d");
            Assert.False(fornecedor.isSameDigestValue());
            ((PL_008d.TNFe)fornecedor.NFe).Signature = Assinatura(new byte[0]);
            Assert.False(fornecedor.isSameDigestValue(fornecedor.ProtNFe));
        }
    }
}

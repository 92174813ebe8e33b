/*
 * Holds one nota fiscal in two forms: plain columns (key, series, number, recipient document, UF,
 * dates, protocol number, print flag, emission type, environment, status) and the schema objects
 * for the NFe, its authorization protocol, its cancellation request and the cancellation return.
 * The constructor calls inicializarObjetos with versaoPL_005a, which builds a fixed set of nested
 * sub-objects so callers can fill nested fields without creating parents first. Status and
 * extra-info objects are created after the version switch. Every other member is a plain get/set
 * pair with no validation or syncing between the plain columns and the schema objects.
 */
using System;
using LibrarySW;
using ValdeLix.Modelos.MSEFAZ.PL_005a;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// esta é a classe que contém as informações da nota fiscal não encriptadas.
    /// assim como o Objeto geral da NFe do Sefaz.
    /// </summary>
    [Serializable]
    public class NFeWinSW
    {
        //campos válidos para todas as NFe (tabela : NotaFiscal)
        private int iCodNFe;
        /// <summary>
        /// Access key kept as a plain string; nothing here checks its length or digits.
        /// </summary>
        private string sChNFe;
        private string sVersaoSchema;
        private string sSerie;
        private string sNumero;
        private string sCnpjCpfDestinatario;
        private string sUF;
        private DateTime dDataEmissao;
        private DateTime dDataAutorizacao;
        private DateTime dDataInclusao;
        private string sNProtProtNFe;
        private bool bDanfeImpresso;

        /// <summary>
        /// Emission type and environment are raw int codes with no range check, and they are not
        /// read from or written to oNFe.
        /// </summary>
        private int oTipoEmissao;
        private int oTipoAmbiente;
        /// <summary>
        /// Created in inicializarObjetos, so it is non-null after construction unless a caller sets
        /// it to null.
        /// </summary>
        private NFeStatusSW oStatus;

        //os objetos abaixo serão desencriptados do XML
        private TNFe oNFe;
        /// <summary>
        /// Created, together with infProt, in the PL_005a branch of inicializarObjetos.
        /// </summary>
        private TProtNFe oProtNFe;
        private TCancNFe oCancNFe;
        private TRetCancNFe oRetCancNFe;
        /// <summary>
        /// Set only by callers; nothing in this class computes or checks it.
        /// </summary>
        private string sNFeHash;

        /// <summary>
        /// Created with a NotaCTe child already attached, so InfoExtraNFe.NotaCTe can be used right
        /// after construction.
        /// </summary>
        private InfoExtraNFeSW oInfoExtraNFe;


        public NFeWinSW()
        {
            // Any other exception type has already been wrapped in ExceptionSW inside
            // inicializarObjetos, so this catch covers every failure of the build.
            try
            {
                //começa inicializando os objetos com versao PL 005a
                //depois ao chamar os métodos para carregar os arquivos, ajusta os objetos para a versao usada na NFe.
                //estou usando a mesma versao para importar NFe de outras versões, para facilitar, até porque esta operação deve ser minoria.
                inicializarObjetos(versaoSchemaSEFAZ.versaoPL_005a);
            }
            catch (ExceptionSW exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Builds the object graph for the given schema version. The order is parent before child:
        /// for example, emit must exist before emit.enderEmit is assigned, otherwise the assignment
        /// throws and the generic catch below wraps it.
        /// </summary>
        private void inicializarObjetos(versaoSchemaSEFAZ versao)
        {//inicializa os objetos pela versão do Schema
            try
            {
                // Only versaoPL_005a is handled; every other value reaches the default branch and
                // no objects are built.
                switch (versao)
                {
                    case versaoSchemaSEFAZ.versaoPL_005a:
                        //Nota Fiscal
                        oNFe = new TNFe();
                        //identificação da NFe
                        oNFe.infNFe = new TNFe.TInfNFe();
                        oNFe.infNFe.ide = new TNFe.TInfNFe.TIde();
                        //identificação do emitente da Nota Fiscal
                        oNFe.infNFe.emit = new TNFe.TInfNFe.TEmit();
                        // The emitter and recipient addresses share the TEndereco type but are
                        // separate instances.
                        oNFe.infNFe.emit.enderEmit = new TEndereco();
                        //identificação do destinatário da Nota Fiscal
                        oNFe.infNFe.dest = new TNFe.TInfNFe.TDest();
                        oNFe.infNFe.dest.enderDest = new TEndereco();
                        //Totais da NFe
                        oNFe.infNFe.total = new TNFe.TInfNFe.TTotal();
                        // All three total groups (ICMS, ISSQN, retained taxes) are created even
                        // when a note uses only some of them.
                        oNFe.infNFe.total.ICMSTot = new TNFe.TInfNFe.TTotal.TICMSTot();
                        oNFe.infNFe.total.ISSQNtot = new TNFe.TInfNFe.TTotal.TISSQNtot();
                        oNFe.infNFe.total.retTrib = new TNFe.TInfNFe.TTotal.TRetTrib();
                        //Transporte da NFe
                        oNFe.infNFe.transp = new TNFe.TInfNFe.TTransp();
                        oNFe.infNFe.transp.transporta = new TNFe.TInfNFe.TTransp.TTransporta();
                        oNFe.infNFe.transp.retTransp = new TNFe.TInfNFe.TTransp.TRetTransp();
                        // The vehicle uses the shared TVeiculo type rather than a type nested in
                        // TTransp.
                        oNFe.infNFe.transp.veicTransp = new TVeiculo();
                        //Fatura da NFe
                        oNFe.infNFe.cobr = new TNFe.TInfNFe.TCobr();
                        oNFe.infNFe.cobr.fat = new TNFe.TInfNFe.TCobr.TFat();
                        //Retirada de produtos
                        oNFe.infNFe.retirada = new TNFe.TInfNFe.TRetirada();
                        //Local da Entrega
                        oNFe.infNFe.entrega = new TNFe.TInfNFe.TLocal();
                        //informações adicionais
                        oNFe.infNFe.infAdic = new TNFe.TInfNFe.TInfAdic();

                        //Protocolo da NFe
                        oProtNFe = new TProtNFe();
                        oProtNFe.infProt = new TProtNFe.TInfProt();
                        //Cancelamento da NFe
                        oCancNFe = new TCancNFe();
                        oCancNFe.infCanc = new TCancNFe.TInfCanc();
                        //Protocolo de Cancelamento da NFe
                        oRetCancNFe = new TRetCancNFe();
                        // This infCanc is TRetCancNFe.TInfCanc, a different type from
                        // TCancNFe.TInfCanc above.
                        oRetCancNFe.infCanc = new TRetCancNFe.TInfCanc();
                        break;
                    default:
                        // The message shows the enum value, or its number if the value has no
                        // name. Because this is an ExceptionSW, the first catch rethrows it
                        // without the generic prefix.
                        throw new ExceptionSW("Versão do Schema desta NotaFiscal não reconhecida. Código= " + versao);
                }
                // Reached only for a recognized version, so status and extra info are never built
                // without the NFe objects.
                oStatus = new NFeStatusSW();
                oInfoExtraNFe = new InfoExtraNFeSW();
                oInfoExtraNFe.NotaCTe = new NotaCTeSW();
            }
            catch (ExceptionSW exc)
            {
                throw exc;
            }
            catch (Exception exc)
            {
                // Errors such as a NullReferenceException while building are turned into
                // ExceptionSW. The new exception carries the original message after the prefix.
                throw new ExceptionSW("Erro ao inicializar objetos da NFe: " + exc.Message);
            }
        }

        //getters e setters dos campos da NotaFiscal
        public int codNFe
        {
            get
            {
                return iCodNFe;
            }
            set
            {
                iCodNFe = value;
            }
        }
        public string chNFe
        {
            get
            {
                return sChNFe;
            }
            set
            {
                sChNFe = value;
            }
        }
        /// <summary>
        /// Setting this string does not rebuild the schema objects; they stay as built for PL_005a.
        /// </summary>
        public string VersaoSchema
        {
            get
            {
                return sVersaoSchema;
            }
            set
            {
                sVersaoSchema = value;
            }
        }
        public string Serie
        {
            get
            {
                return sSerie;
            }
            set
            {
                sSerie = value;
            }
        }
        public string Numero
        {
            get
            {
                return sNumero;
            }
            set
            {
                sNumero = value;
            }
        }
        public string CnpjCpfDestinatario
        {
            get
            {
                return sCnpjCpfDestinatario;
            }
            set
            {
                sCnpjCpfDestinatario = value;
            }
        }
        public string UF
        {
            get
            {
                return sUF;
            }
            set
            {
                sUF = value;
            }
        }
        public DateTime DataEmissao
        {
            get
            {
                return dDataEmissao;
            }
            set
            {
                dDataEmissao = value;
            }
        }
        public DateTime DataAutorizacao
        {
            get
            {
                return dDataAutorizacao;
            }
            set
            {
                dDataAutorizacao = value;
            }
        }
        public DateTime DataInclusao
        {
            get
            {
                return dDataInclusao;
            }
            set
            {
                dDataInclusao = value;
            }
        }
        /// <summary>
        /// A separate copy of the protocol number; setting it does not change ProtNFe, and setting
        /// ProtNFe does not change it.
        /// </summary>
        public string nProtProtNFe
        {
            get
            {
                return sNProtProtNFe;
            }
            set
            {
                sNProtProtNFe = value;
            }
        }
        public bool DanfeImpresso
        {
            get
            {
                return bDanfeImpresso;
            }
            set
            {
                bDanfeImpresso = value;
            }
        }
        public int TipoEmissao
        {
            get
            {
                return oTipoEmissao;
            }
            set
            {
                oTipoEmissao = value;
            }
        }
        public int TipoAmbiente
        {
            get
            {
                return oTipoAmbiente;
            }
            set
            {
                oTipoAmbiente = value;
            }
        }
        /// <summary>
        /// The setter can replace the status object built in the constructor, including with null.
        /// </summary>
        public NFeStatusSW Status
        {
            get
            {
                return oStatus;
            }
            set
            {
                oStatus = value;
            }
        }
        /// <summary>
        /// Assigning a new TNFe discards the whole pre-built graph, so its nested objects may be
        /// null again.
        /// </summary>
        public TNFe NFe
        {
            get
            {
                return oNFe;
            }
            set
            {
                oNFe = value;
            }
        }
        public TProtNFe ProtNFe
        {
            get
            {
                return oProtNFe;
            }
            set
            {
                oProtNFe = value;
            }
        }
        /// <summary>
        /// Backed by oCancNFe; the property is named CancNfe, not CancNFe.
        /// </summary>
        public TCancNFe CancNfe
        {
            get
            {
                return oCancNFe;
            }
            set
            {
                oCancNFe = value;
            }
        }
        public TRetCancNFe RetCancNFe
        {
            get
            {
                return oRetCancNFe;
            }
            set
            {
                oRetCancNFe = value;
            }
        }
        public InfoExtraNFeSW InfoExtraNFe
        {
            get
            {
                return oInfoExtraNFe;
            }
            set
            {
                oInfoExtraNFe = value;
            }
        }
        /// <summary>
        /// Not derived from NFe; it keeps whatever value a caller last assigned.
        /// </summary>
        public string NFeHash
        {
            get
            {
                return sNFeHash;
            }
            set
            {
                sNFeHash = value;
            }
        }
    }
}

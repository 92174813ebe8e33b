/*
 * Holds one CTe record: identifying strings, dates, flags and a status, plus four dynamically
 * typed schema objects for the document, its authorization protocol, a cancellation request and
 * the cancellation reply. The version-taking constructor turns the version string into a
 * versaoCTeSefazSchema value, and instanciaObjetos then builds the nested object tree for that
 * version, so members such as CTe.infCte.ide already exist after construction. The parameterless
 * constructor creates only the status and leaves every schema object null.
 */
using System;
using LibrarySW;
using FenmeRix.Modelos.MSEFAZ;
using PL_CTe_104c = FenmeRix.Modelos.MSEFAZ.PL_CTe_104c;
using PL_CTe_200a = FenmeRix.Modelos.MSEFAZ.PL_CTe_200a;

namespace FenmeRix.Modelos.SELVARO
{
    [Serializable]
    public class CTeSW
    {
        private Int32 iCodCTe;
        private String sCTeHash;
        private String sChCTe;
        private String sVersaoSchema;
        private String sSerie;
        private String sNumero;
        private String sCnpjCpfDestinatario;
        private String sUF;
        private DateTime dDataHoraEmissao;
        private DateTime dDataAutorizacao;
        private DateTime dDataInclusao;
        private String sNProtProtCTe;
        private Boolean bDacteImpresso;
        private Int32 oTipoEmissao;
        private Int32 oTipoAmbiente;
        private CTeStatusSW oStatus;
        /// <summary>
        /// Declared dynamic because it holds either PL_CTe_104c or PL_CTe_200a classes, which share
        /// member names but no common type; member access is bound at runtime, so a misspelled
        /// member fails only when that line runs.
        /// </summary>
        private dynamic oCTe;
        private dynamic oProtCTe;
        /// <summary>
        /// Created only for versaoPL_104c; it stays null for versaoPL_200a.
        /// </summary>
        private dynamic oCancCTe;
        private dynamic oRetCancCTe;
        /// <summary>
        /// Never created in this class, so it is null until a caller assigns an array.
        /// </summary>
        private CTeEventoSW[] oEventosCTe;
        private CTeInfoExtraSW oCTeInfoExtra;

        /// <summary>
        /// Leaves VersaoSchema, CTe, ProtCTe, CancCTe, RetCancCTe, CTeInfoExtra and EventosCTe
        /// null, so callers must assign them before dereferencing.
        /// </summary>
        public CTeSW()
        {
            oStatus = new CTeStatusSW();
        }

        public CTeSW(String versaoSchema)
        {
            try
            {
                this.sVersaoSchema = versaoSchema;
                this.oStatus = new CTeStatusSW();
                versaoCTeSefazSchema versao = ModelosGenerico.getVersaoSchema(versaoSchema);
                // instanciaObjetos assigns oStatus again, so the status created just above is
                // replaced by a fresh one.
                this.instanciaObjetos(versao);
            }
            catch (ExceptionSW)
            {
                // Rethrows with the original stack trace; exceptions of other types are not caught
                // here and propagate unchanged.
                throw;
            }
        }

        /// <summary>
        /// Called only from the version constructor, so the fields it leaves unset are still null
        /// afterwards.
        /// </summary>
        private void instanciaObjetos(versaoCTeSefazSchema versao)
        {
            try
            {
                switch (versao)
                {
                    case versaoCTeSefazSchema.versaoPL_104c:
                        this.oCTe = new PL_CTe_104c.TCTe();
                        // Parents must be created before their children, since each assignment
                        // dereferences the object built on the line before; moving a child above
                        // its parent fails at runtime on a null reference.
                        this.oCTe.infCte = new PL_CTe_104c.TCTeInfCte();
                        this.oCTe.infCte.ide = new PL_CTe_104c.TCTeInfCteIde();
                        this.oCTe.infCte.compl = new PL_CTe_104c.TCTeInfCteCompl();
                        this.oCTe.infCte.emit = new PL_CTe_104c.TCTeInfCteEmit();
                        this.oCTe.infCte.emit.enderEmit = new PL_CTe_104c.TEndeEmi();
                        this.oCTe.infCte.rem = new PL_CTe_104c.TCTeInfCteRem();
                        this.oCTe.infCte.exped = new PL_CTe_104c.TCTeInfCteExped();
                        this.oCTe.infCte.receb = new PL_CTe_104c.TCTeInfCteReceb();
                        this.oCTe.infCte.dest = new PL_CTe_104c.TCTeInfCteDest();
                        this.oCTe.infCte.vPrest = new PL_CTe_104c.TCTeInfCteVPrest();
                        this.oCTe.infCte.imp = new PL_CTe_104c.TCTeInfCteImp();
                        // In this version the ICMS slot is a TaxItem, while versaoPL_200a uses
                        // TaxGroup under a CteTaxInfo; dynamic hides the difference from callers.
                        this.oCTe.infCte.imp.ICMS = new PL_CTe_104c.TaxItem();
                        this.oProtCTe = new PL_CTe_104c.TProtCTe();
                        this.oProtCTe.infProt = new PL_CTe_104c.TProtCTeInfProt();
                        this.oCancCTe = new PL_CTe_104c.TCancCTe();
                        this.oCancCTe.infCanc = new PL_CTe_104c.TCancCTeInfCanc();
                        this.oRetCancCTe = new PL_CTe_104c.TRetCancCTe();
                        this.oRetCancCTe.infCanc = new PL_CTe_104c.TRetCancCTeInfCanc();
                        break;
                    case versaoCTeSefazSchema.versaoPL_200a:
                        this.oCTe = new PL_CTe_200a.TCTe();
                        this.oCTe.infCte = new PL_CTe_200a.TCTeInfCte();
                        this.oCTe.infCte.ide = new PL_CTe_200a.TCTeInfCteIde();
                        this.oCTe.infCte.compl = new PL_CTe_200a.TCTeInfCteCompl();
                        this.oCTe.infCte.emit = new PL_CTe_200a.TCTeInfCteEmit();
                        this.oCTe.infCte.emit.enderEmit = new PL_CTe_200a.TEndeEmi();
                        this.oCTe.infCte.rem = new PL_CTe_200a.TCTeInfCteRem();
                        this.oCTe.infCte.exped = new PL_CTe_200a.TCTeInfCteExped();
                        this.oCTe.infCte.receb = new PL_CTe_200a.TCTeInfCteReceb();
                        this.oCTe.infCte.dest = new PL_CTe_200a.TCTeInfCteDest();
                        this.oCTe.infCte.vPrest = new PL_CTe_200a.TCTeInfCteVPrest();
                        this.oCTe.infCte.imp = new PL_CTe_200a.CteTaxInfo();
                        this.oCTe.infCte.imp.ICMS = new PL_CTe_200a.TaxGroup();
                        this.oProtCTe = new PL_CTe_200a.TProtCTe();
                        this.oProtCTe.infProt = new PL_CTe_200a.TProtCTeInfProt();
                        // This branch builds no TCancCTe, so CancCTe stays null for versaoPL_200a
                        // and code that reads CancCTe.infCanc must check the version first.
                        this.oRetCancCTe = new PL_CTe_200a.TRetCancCTe();
                        this.oRetCancCTe.infCanc = new PL_CTe_200a.TRetCancCTeInfCanc();
                        break;
                    default:
                        // Any enum value other than the two cases ends up here, and the catch
                        // below rethrows this exception unchanged.
                        throw new ExceptionSW("Versão do schema não suportado: " + versao);
                }
                this.oStatus = new CTeStatusSW();
                // CTeInfoExtra is non-null only for objects built through the version constructor.
                this.oCTeInfoExtra = new CTeInfoExtraSW();
            }
            catch (ExceptionSW)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is kept, appended right after "Módulo
                // SW." with no separator; its type and stack trace are dropped.
                throw new ExceptionSW("Erro ao instanciar os objetos do CTe. Módulo SW." + ex.Message);
            }
        }

        public Int32 codCTe
        {
            get { return this.iCodCTe; }
            set {this.iCodCTe = value; }
        }

        public String chCTe
        {
            get { return this.sChCTe; }
            set { this.sChCTe = value; }
        }

        public String CTeHash
        {
            get { return this.sCTeHash; }
            set { this.sCTeHash = value; }
        }

        public String VersaoSchema
        {
            get { return this.sVersaoSchema; }
            // Only stores the string; the schema objects are built once in the constructor and are
            // not rebuilt when this changes.
            set { this.sVersaoSchema = value; }
        }

        public String Serie
        {
            get { return this.sSerie; }
            set { this.sSerie = value; }
        }

        public String Numero
        {
            get { return this.sNumero; }
            set { this.sNumero = value; }
        }

        public String CnpjCpfDestinatario
        {
            get { return this.sCnpjCpfDestinatario; }
            set { this.sCnpjCpfDestinatario = value; }
        }

        public String UF
        {
            get { return this.sUF; }
            set { this.sUF = value; }
        }

        public DateTime DataHoraEmissao
        {
            get { return this.dDataHoraEmissao; }
            set { this.dDataHoraEmissao = value;  }
        }

        public DateTime DataAutorizacao
        {
            get { return this.dDataAutorizacao; }
            set { this.dDataAutorizacao = value; }
        }

        public DateTime DataInclusao
        {
            get { return this.dDataInclusao; }
            set { this.dDataInclusao = value; }
        }

        public String nProtProtCTe
        {
            get { return this.sNProtProtCTe; }
            set { this.sNProtProtCTe = value; }
        }

        public Boolean DacteImpresso
        {
            get { return this.bDacteImpresso; }
            set { this.bDacteImpresso = value; }
        }

        public Int32 TipoEmissao
        {
            // Stored as a plain Int32 with no range check; any value is accepted.
            get { return this.oTipoEmissao; }
            set { this.oTipoEmissao = value; }
        }

        public Int32 TipoAmbiente
        {
            get { return this.oTipoAmbiente; }
            set { this.oTipoAmbiente = value; }
        }

        public CTeStatusSW Status
        {
            get { return this.oStatus; }
            // Accepts null, which replaces the status the constructors always create.
            set { this.oStatus = value; }
        }

        public dynamic CTe
        {
            get { return this.oCTe; }
            // Replaces the whole document object; nothing checks that the assigned object matches
            // VersaoSchema or the types of ProtCTe and RetCancCTe.
            set { this.oCTe = value; }
        }

        public dynamic ProtCTe
        {
            get { return this.oProtCTe; }
            set { this.oProtCTe = value; }
        }

        public dynamic CancCTe
        {
            get { return this.oCancCTe; }
            set { this.oCancCTe = value; }
        }

        public dynamic RetCancCTe
        {
            get { return this.oRetCancCTe; }
            set { this.oRetCancCTe = value; }
        }

        public CTeInfoExtraSW CTeInfoExtra
        {
            get { return this.oCTeInfoExtra; }
            set { this.oCTeInfoExtra = value; }
        }

        public CTeEventoSW[] EventosCTe
        {
            // Returns the stored array itself, so changes a caller makes to its elements are seen
            // by this instance.
            get { return this.oEventosCTe; }
            set { this.oEventosCTe = value; }
        }
    }
}

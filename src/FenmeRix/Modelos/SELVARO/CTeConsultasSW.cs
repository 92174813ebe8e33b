/*
 * Holds the request and response objects for one CTe schema version: the situation and
 * service-status queries, plus the processed CTe, cancellation, inutilization and event documents.
 * The constructor turns the version string into a versaoCTeSefazSchema value and fills the fields
 * with classes from the matching PL_CTe namespace. Because of this, every property is typed
 * object, and the caller must cast it to the class of the version held in VersaoSchema. Only
 * PL_CTe 1.04c and 2.00a are handled, and any other version makes the constructor throw.
 */
namespace FenmeRix.Modelos.SELVARO {
    using Modelos;
    using ValdeLix.Modelos.SELVARO;
    using LibrarySW;
    
    //
    //classe que consguarda as consultas do CTe
    //

    [System.Serializable()]
    public class CTeConsultasSW {
        
        //sem este construtor
        //teria que declarar this.oConsSitCTe = new PL_CTe_104c.TConsSitCTe(); para cada novo objeto
        public CTeConsultasSW(string versaoSchema,  TipoEvento tpEvento = TipoEvento.CartaCorrecao) {

            try {

                this.sVersaoSchema = versaoSchema;

                // The string is mapped to an enum value first, and the switch then picks which
                // namespace's classes are created: 1.04c input yields PL_CTe_104c objects and
                // 2.00a input yields PL_CTe_200a objects.
                switch ( ModelosGenerico.getVersaoSchema(versaoSchema)) {

                    //PL_CTe v1.04c
                    case versaoCTeSefazSchema.versaoPL_104c:
                        this.oConsSitCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TConsSitCTe();
                        this.oRetConsSitCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TRetConsSitCTe();
                        this.oConsStatServ = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TConsStatServ();
                        this.oRetConsStatServ = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TRetConsStatServ();

                        this.oCTeProc = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.cteProc();
                        // Only the 1.04c branch builds a cancellation document, so under 2.00a
                        // ProcCancCTe stays null.
                        this.oProcCancCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TProcCancCTe();
                        this.oProcInutCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TProcInutCTe();
                        break;

                    //PL_CTe v2.00a
                    case versaoCTeSefazSchema.versaoPL_200a:
                        this.oConsSitCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TConsSitCTe();
                        this.oRetConsSitCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TRetConsSitCTe();
                        this.oConsStatServ = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TConsStatServ();
                        this.oRetConsStatServ = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TRetConsStatServ();

                        this.oCTeProc = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.cteProc();
                        this.oProcInutCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TProcInutCTe();
                        // Only the 2.00a branch builds an event document, a TProcEvento pairing
                        // eventoCTe with retEventoCTe, so under 1.04c ProcEvento stays null.
                        this.oProcEvento = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TProcEvento();
                        break;

                    default:
                        throw new LibrarySW.ExceptionSW("Versão do PL_CTe não suportado: " + versaoSchema);
                }
            } 
            catch ( LibrarySW.ExceptionSW ex) {
                // A version error raised above passes through as is, rather than being wrapped
                // again by the handler below.
                throw ex;
            }
            catch ( System.Exception ex) {
                // Any other failure while creating the objects becomes an ExceptionSW whose
                // message carries the texts of the inner exceptions.
                throw new LibrarySW.ExceptionSW("Erro ao instanciar renderizar 'CTeConsultasSW':" + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(ex));
            }
        }
        
        
        private string sVersaoSchema;
        
        /// <summary>
        /// Each object field is declared as object because its class depends on the schema version
        /// chosen in the constructor.
        /// </summary>
        private object oConsSitCTe;
        
        private object oRetConsSitCTe;
        
        private object oConsStatServ;
        
        private object oRetConsStatServ;
        
        private object oCTeProc;
        
        private object oProcCancCTe;
        
        private object oProcInutCTe;

        private object oProcEvento;
        
        /// <remarks/>
        public string VersaoSchema {
            get {
                return this.sVersaoSchema;
            }
            // Assigning a new version string here does not rebuild the objects already held, so
            // the fields keep the classes of the version given to the constructor.
            set {
                this.sVersaoSchema = value;
            }
        }


        /// <remarks/>
        public object consSitCTe {
            get {
                return this.oConsSitCTe;
            }
            set {
                this.oConsSitCTe = value;
            }
        }
        
        /// <remarks/>
        public object retConsSitCTe {
            get {
                return this.oRetConsSitCTe;
            }
            set {
                this.oRetConsSitCTe = value;
            }
        }


        /// <remarks/>
        public object consStatServ {
            get {
                return this.oConsStatServ;
            }
            set {
                this.oConsStatServ = value;
            }
        }
        
        /// <remarks/>
        public object retConsStatServ {
            get {
                return this.oRetConsStatServ;
            }
            set {
                this.oRetConsStatServ = value;
            }
        }
        
        /// <remarks/>
        public object CteProc {
            get {
                return this.oCTeProc;
            }
            set {
                this.oCTeProc = value;
            }
        }
        
        /// <remarks/>
        public object ProcCancCTe {
            get {
                return this.oProcCancCTe;
            }
            set {
                this.oProcCancCTe = value;
            }
        }
        
        /// <remarks/>
        public object ProcInutCTe {
            // Under both versions this holds a TProcInutCTe from the matching namespace, pairing
            // inutCTe with retInutCTe.
            get {
                return this.oProcInutCTe;
            }
            set {
                this.oProcInutCTe = value;
            }
        }

        /// <remarks/>
        public object ProcEvento {
            get {
                return this.oProcEvento;
            }
            set {
                this.oProcEvento = value;
            }
        }
    }

}

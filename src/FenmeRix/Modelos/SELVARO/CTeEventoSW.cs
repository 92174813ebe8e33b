/*
 * Carries one CTe event, such as a cancellation, correction or closing, together with its codes,
 * dates, sequence, status and event type. The versioned constructor stores the event type and
 * schema version, converts the version string and calls Inicializar. Inicializar creates the
 * status object and the empty request and response payloads for that version. The payloads are
 * typed object and their nested parts are set through dynamic, so the caller must cast them to the
 * PL_CTe_200a classes. Only PL_CTe 2.00a is accepted by that constructor.
 */
namespace FenmeRix.Modelos.SELVARO
{

    using System;

    using Modelos;
    using ValdeLix.Modelos.SELVARO;
    using LibrarySW;
    
    /// <remarks/>
    [System.Serializable()]
    public class CTeEventoSW
    {
        
        private int iCodCTeEvento;

        private int iCodCTe;

        private System.DateTime dDataRegistroEvento;

        private System.DateTime dDataInclusao;

        private string sNProt;

        private int iSequencia;

        private int iTipoAmbiente;

        private CTeStatusSW oStatus;

        private object oEnvEvento;

        private object oRetEnvEvento;

        private TipoEvento tpEvento;

        private string sVersaoSchema;



        /// <summary>
        /// Leaves the status, payloads and version null and the event type at its default, so these
        /// must be set through the properties.
        /// </summary>
        public CTeEventoSW()
        {
        }

        /// <summary>
        /// The event type defaults to TipoEvento.Cancelamento; it is stored, but Inicializar builds
        /// the same payloads whatever the type.
        /// </summary>
        public CTeEventoSW(string versaoSchema, TipoEvento tpEvento = TipoEvento.Cancelamento ) {

            try {

                this.tpEvento = tpEvento;

                sVersaoSchema = versaoSchema;

                // The version string is turned into a versaoCTeSefazSchema value before Inicializar builds
                // the objects for that version.
                var versao = ModelosGenerico.getVersaoSchema(versaoSchema);

                Inicializar( versao );
            }
            catch ( ExceptionSW ex) {
                // Only ExceptionSW is caught here, because Inicializar already wraps its other
                // failures.
                throw ex;
            }
        }

        void Inicializar(versaoCTeSefazSchema versao) {

            try {

                #region Common for cancelation, correction or closing (encerramento)

                // Status is created before the version check, so it is set even when Inicializar throws
                // for an unsupported version.
                this.oStatus = new CTeStatusSW();

                // Unlike CTeConsultasSW, there is no 1.04c branch here, so a 1.04c version string
                // reaches the default case and throws.
                switch ( versao ) {

                    //PL_CTe v2.00a
                    case versaoCTeSefazSchema.versaoPL_200a:
                        // The field is typed object, so infEvento and detEvento are assigned
                        // through dynamic and bound at run time. infEvento must be set first
                        // because the next line reads it.
                        this.oEnvEvento = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TEvento();
                        ((dynamic)this.oEnvEvento).infEvento = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TEventoInfEvento();
                        ((dynamic)this.oEnvEvento).infEvento.detEvento = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TEventoInfEventoDetEvento();
                        // The response object is created empty next to the request, so
                        // RetEnvEvento is not null after a successful Inicializar.
                        this.oRetEnvEvento = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TRetEvento();
                        
                        break;

                    default:
                        // The message shows the enum value, not the string the caller passed.
                        throw new ExceptionSW("Versão do CTe não suportada! :: " + versao);
                }
                #endregion
            }
            catch ( ExceptionSW ex) {
                throw ex;
            }
            catch ( Exception ex) {
                // Other failures, such as a run-time binding error in the dynamic assignments, are
                // wrapped in ExceptionSW with the inner exception texts.
                throw new ExceptionSW("Erro ao serializar 'CTeEventoSW'! " + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(ex));
            }
        }


        /// <remarks/>
        public int codCTeEvento {
            get {
                return this.iCodCTeEvento;
            }
            set {
                this.iCodCTeEvento = value;
            }
        }
        
        /// <remarks/>
        public int codCTe {
            get {
                return this.iCodCTe;
            }
            set {
                this.iCodCTe = value;
            }
        }

        public string VersaoSchema {
            get {
                return this.sVersaoSchema;
            }
            set {
                this.sVersaoSchema = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataRegistroEvento {
            get {
                return this.dDataRegistroEvento;
            }
            set {
                this.dDataRegistroEvento = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataInclusao {
            get {
                return this.dDataInclusao;
            }
            set {
                this.dDataInclusao = value;
            }
        }
        
        /// <remarks/>
        public string nProt {
            get {
                return this.sNProt;
            }
            set {
                this.sNProt = value;
            }
        }
        
        /// <remarks/>
        public int Sequencia {
            get {
                return this.iSequencia;
            }
            set {
                this.iSequencia = value;
            }
        }
        
        /// <remarks/>
        public int TipoAmbiente {
            get {
                return this.iTipoAmbiente;
            }
            set {
                this.iTipoAmbiente = value;
            }
        }
        
        /// <remarks/>
        public CTeStatusSW Status {
            get {
                return this.oStatus;
            }
            set {
                this.oStatus = value;
            }
        }
        
        /// <remarks/>
        public object EnvEvento {
            // Any object can be assigned here, replacing the TEvento graph built by Inicializar,
            // since no type check is made.
            get {
                return this.oEnvEvento;
            }
            set {
                this.oEnvEvento = value;
            }
        }

        /// <remarks/>
        public object RetEnvEvento {
            get {
                return this.oRetEnvEvento;
            }
            set {
                this.oRetEnvEvento = value;
            }
        }


        public TipoEvento TpEvento {
            get { return this.tpEvento; }
            set { this.tpEvento = value; }
        }

    }

}

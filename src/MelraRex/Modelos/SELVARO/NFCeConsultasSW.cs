/*
 * Holds the request and response objects for NFC-e situation and service-status queries, plus
 * processed-document wrappers, all typed as object so one class serves two schema versions. The
 * constructor reads the version string through ModelosGenerico.getVersaoSchema and fills the
 * fields with the PL_008b or PL_008d classes; any other version throws ExceptionSW. Callers read
 * the properties and must cast to the concrete type of the version they built with.
 */
using ValdeLix.Modelos.SELVARO.Funcoes;
using System;
using ValdeLix.Modelos;

namespace MelraRex.Modelos.SELVARO
{
    [Serializable]
    public class NFCeConsultasSW
    {
        /// <summary>
        /// Typed as object because the concrete class depends on the schema version; the setters
        /// accept any object, so nothing keeps these in step with sVersaoSchema.
        /// </summary>
        private object oConsSitNFCe;
        private object oRetConsSitNFCe;
        private object oConsStatServ;
        private object oRetConsStatServ;
        private object oNfceProc;
        private object oProcInutNFCe;
        /// <summary>
        /// The constructor never assigns this one, so ProcEvento stays null until set.
        /// </summary>
        private object oProcEvento;
        private string sVersaoSchema;

        public NFCeConsultasSW(string versaoSchema)
        {
            try
            {
                sVersaoSchema = versaoSchema;

                // Example: a string that getVersaoSchema maps to versaoPL_008d yields
                // PL_008d.TConsSitNFe in consSitNFCe, and casting it to the PL_008b type would
                // fail.
                switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                {
                    case versaoSchemaSEFAZ.versaoPL_008b:
                        oConsSitNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TConsSitNFe();
                        oRetConsSitNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TRetConsSitNFe();
                        oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_008b.TConsStatServ();
                        oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_008b.TRetConsStatServ();
                        oNfceProc = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNfeProc();
                        oProcInutNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TProcInutNFe();
                        break;

                    case versaoSchemaSEFAZ.versaoPL_008d:
                        oConsSitNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TConsSitNFe();
                        oRetConsSitNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TRetConsSitNFe();
                        oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_008d.TConsStatServ();
                        oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_008d.TRetConsStatServ();
                        oNfceProc = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNfeProc();
                        oProcInutNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TProcInutNFe();
                        break;

                    default:
                        throw new LibrarySW.ExceptionSW(string.Format("Schema de versão '{0}' inválida.", versaoSchema));
                }
            }
            catch (LibrarySW.ExceptionSW ex)
            {
                // ExceptionSW from the default branch is passed on as is, so it is not wrapped
                // again by the general handler below.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure during construction, such as from getVersaoSchema or a type
                // constructor, becomes an ExceptionSW carrying the inner exception messages.
                throw new LibrarySW.ExceptionSW(string.Format("Erro ao provedor NFCeConsultas. Erro: {0}", LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(ex)));
            }
        }

        public string VersaoSchema
        {
            get
            {
                return sVersaoSchema;
            }

            // Changing the version here does not rebuild the objects, which stay of the type
            // chosen in the constructor.
            set
            {
                sVersaoSchema = value;
            }
        }

        public Object consSitNFCe
        {
            get
            {
                return oConsSitNFCe;
            }

            set
            {
                oConsSitNFCe = value;
            }
        }

        public Object retConsSitNFCe
        {
            get
            {
                return oRetConsSitNFCe;
            }

            set
            {
                oRetConsSitNFCe = value;
            }
        }

        public Object consStatServ
        {
            get
            {
                return oConsStatServ;
            }

            set
            {
                oConsStatServ = value;
            }
        }

        public Object retConsStatServ
        {
            get
            {
                return oRetConsStatServ;
            }

            set
            {
                oRetConsStatServ = value;
            }
        }

        public Object NfceProc
        {
            get
            {
                return oNfceProc;
            }

            set
            {
                oNfceProc = value;
            }
        }

        public Object ProcInutNFCe
        {
            get
            {
                return oProcInutNFCe;
            }

            set
            {
                oProcInutNFCe = value;
            }
        }

        public Object ProcEvento
        {
            get
            {
                return oProcEvento;
            }

            set
            {
                oProcEvento = value;
            }
        }
    }
}

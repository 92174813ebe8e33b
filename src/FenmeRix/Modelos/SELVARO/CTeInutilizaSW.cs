/*
 * Carries the data for one CTe inutilização, together with a TInutCTe and a TRetInutCTe object for
 * one schema version. The versioned constructor maps the version text through
 * ModelosGenerico.getVersaoSchema. For PL_104c or PL_200a it creates both objects from that
 * version's namespace, each with an infInut whose Id is empty, and any other version throws
 * ExceptionSW. The plain fields are set and read through properties and are not linked to those
 * objects. The two objects are exposed as object, so callers cast them to the types of the version
 * chosen at construction.
 */
using System;

namespace FenmeRix.Modelos.SELVARO
{
    [Serializable()]
    public class CTeInutilizaSW
    {
        private int iCodInut;
        private String sSerie;
        private String sCTIni;
        private String sCTFin;
        private String sStat;
        private String sMotivo;
        private String sVersaoSchema;
        private String sTipoAmbiente;
        private DateTime dDataInutilizacao;

        /// <summary>
        /// Held as dynamic so the constructor can set infInut and Id the same way on either
        /// version's type; member names are resolved at run time, so a name missing on the chosen
        /// type fails only when that line runs.
        /// </summary>
        private dynamic oInutCTe;
        private dynamic oRetInutCTe;

        /// <summary>
        /// Leaves the version and both objects null; they stay null until set through VersaoSchema,
        /// inutCTe and retInutCTe.
        /// </summary>
        public CTeInutilizaSW() { }

        public CTeInutilizaSW(string versaoSchema)
        {
            try
            {
                this.sVersaoSchema = versaoSchema;

                switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                {
                    // Both cases build the same shape from their own namespace; another version
                    // needs its own case creating all four objects, or it falls to the default.
                    case versaoCTeSefazSchema.versaoPL_104c:
                        oInutCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TInutCTe();
                        oInutCTe.infInut = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TInutCTeInfInut();
                        // Id is given an empty string so the new infInut never carries a null Id.
                        oInutCTe.infInut.Id = "";

                        oRetInutCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TRetInutCTe();
                        oRetInutCTe.infInut = new FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.TRetInutCTeInfInut();
                        oRetInutCTe.infInut.Id = "";
                        break;
                    case versaoCTeSefazSchema.versaoPL_200a:
                        oInutCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TInutCTe();
                        oInutCTe.infInut = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TInutCTeInfInut();
                        oInutCTe.infInut.Id = "";

                        oRetInutCTe = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TRetInutCTe();
                        oRetInutCTe.infInut = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.TRetInutCTeInfInut();
                        oRetInutCTe.infInut.Id = "";
                        break;
                    default:
                        // Reached for any value getVersaoSchema returns other than these two; the
                        // message names the version text exactly as passed in.
                        throw new LibrarySW.ExceptionSW("Versão do DocumentoCTe não disponível para inutilização: " + versaoSchema);
                }
            }
            catch (LibrarySW.ExceptionSW exSELVARO)
            {
                // Lets the ExceptionSW from the default case reach the caller as it is, instead of
                // being wrapped again by the general handler below.
                throw exSELVARO;
            }
            catch (Exception ex)
            {
                // Any other failure, for example from getVersaoSchema or a type's constructor,
                // becomes an ExceptionSW whose text joins the inner messages; only that string is
                // passed on.
                throw new LibrarySW.ExceptionSW("Erro ao criar inutilização da CTe - " + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(ex));
            }
        }

        public int codInutiliza
        {
            get
            {
                return this.iCodInut;
            }
            set
            {
                this.iCodInut = value;
            }
        }

        public String Serie
        {
            get
            {
                return this.sSerie;
            }
            set
            {
                this.sSerie = value;
            }
        }

        /// <summary>
        /// nCTIni and nCTFin are held as free strings; nothing here checks their content or their
        /// order.
        /// </summary>
        public String nCTIni
        {
            get
            {
                return this.sCTIni;
            }
            set
            {
                this.sCTIni = value;
            }
        }

        public String nCTFin
        {
            get
            {
                return this.sCTFin;
            }
            set
            {
                this.sCTFin = value;
            }
        }

        public String xMotivo
        {
            get
            {
                return this.sMotivo;
            }
            set
            {
                this.sMotivo = value;
            }
        }

        public String cStat
        {
            get
            {
                return this.sStat;
            }
            set
            {
                this.sStat = value;
            }
        }

        /// <summary>
        /// Changing this after construction does not rebuild inutCTe or retInutCTe; they keep the
        /// types chosen by the constructor.
        /// </summary>
        public String VersaoSchema
        {
            get
            {
                return this.sVersaoSchema;
            }
            set
            {
                this.sVersaoSchema = value;
            }
        }

        public String TipoAmbiente
        {
            get
            {
                return this.sTipoAmbiente;
            }
            set
            {
                this.sTipoAmbiente = value;
            }
        }

        public DateTime DataInutilizacao
        {
            get
            {
                return this.dDataInutilizacao;
            }
            set
            {
                this.dDataInutilizacao = value;
            }
        }

        /// <summary>
        /// The setter takes any object; nothing here checks that it matches VersaoSchema.
        /// </summary>
        public object inutCTe
        {
            get
            {
                return this.oInutCTe;
            }
            set
            {
                this.oInutCTe = value;
            }
        }

        public object retInutCTe
        {
            get
            {
                return this.oRetInutCTe;
            }
            set
            {
                this.oRetInutCTe = value;
            }
        }
    }
}

/*
 * Builds the modal section of a CT-e as an object taken from the schema class set that matches a
 * layout version. The constructor stores the type and the version string and turns the string into
 * a versaoCTeSefazSchema value. It then lets iniciaNovoModal place a new modal object in CTeModal,
 * which is typed object because its class differs per version. Unknown versions and failures while
 * building surface to the caller as ExceptionSW.
 */
using System;

using FenmeRix.Modelos.MSEFAZ.PL_CTe_104c.Modal;
using FenmeRix.Modelos.SELVARO;
using LibrarySW;
using LibrarySW.Extensoes;

namespace FenmeRix.Modelos.SELVARO
{
    [Serializable()]
    public class CTeModalSW
    {
        #region construtor

        /// <summary>
        /// Builds nothing, so CTeModal stays null and Tipo keeps its enum default until these are
        /// set directly.
        /// </summary>
        public CTeModalSW() { }

        /// <summary>
        /// An ExceptionSW from the version lookup or from iniciaNovoModal is rethrown to the
        /// caller, while other exception types pass through this catch untouched.
        /// </summary>
        public CTeModalSW(CTeModalTipo tipo, string versaoSchema)
        {
            try
            {
                Tipo = tipo;
                VersaoSchema = versaoSchema;
                versaoCTeSefazSchema versaoEnum = ModelosGenerico.getVersaoSchema(versaoSchema);
                iniciaNovoModal(tipo, versaoEnum);
            }
            catch (ExceptionSW ex)
            {
                throw ex;
            }
        }

        #endregion construtor

        #region propriedades

        /// <summary>
        /// Holds an instance of one of the per-version modal classes, such as aereo from
        /// PL_CTe_104c or from PL_CTe_200a, so a caller needs VersaoSchema to know which type to
        /// cast it to.
        /// </summary>
        public object CTeModal { 
            get; 
            set; 
        }

        public string VersaoSchema
        {
            get;
            set;
        }

        public CTeModalTipo Tipo
        {
            get;
            set;
        }

        #endregion propriedades

        #region funções

        /// <summary>
        /// Chooses the class by version first and then by tipo. For aereo the natCarga and tarifa
        /// children, and for ferrov the trafMut child, are created at once so they start non-null,
        /// while the other modals start with no children set.
        /// </summary>
        private void iniciaNovoModal(CTeModalTipo tipo, versaoCTeSefazSchema versao)
        {
            try
            {

                //add conteudo informado por tipo de modal
                switch (versao)
                {
                    case versaoCTeSefazSchema.versaoPL_104c:

                        switch (tipo)
                        {
                            case CTeModalTipo.Aéreo:
                                CTeModal = new aereo();
                                ((dynamic)CTeModal).natCarga = new aereoNatCarga();
                                ((dynamic)CTeModal).tarifa = new aereoTarifa();
                                break;

                            case CTeModalTipo.Aquaviário:
                                CTeModal = new aquav();
                                break;

                            case CTeModalTipo.Dutoviário:
                                CTeModal = new duto();
                                break;

                            case CTeModalTipo.Ferroviário:
                                CTeModal = new ferrov();
                                ((dynamic)CTeModal).trafMut = new ferrovTrafMut();
                                break;

                            case CTeModalTipo.Rodoviário:
                                CTeModal = new rodo();
                                break;
                        }
                        // Under PL_104c no case matches Multimodal, so for that tipo CTeModal is
                        // left unassigned.
                        break;

                    case versaoCTeSefazSchema.versaoPL_200a:

                        switch (tipo)
                        {
                            case CTeModalTipo.Aéreo:

                                CTeModal = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal.aereo();
                                ((dynamic)CTeModal).natCarga = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal.aereoNatCarga();
                                ((dynamic)CTeModal).tarifa = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal.aereoTarifa();
                                
                                break;

                            case CTeModalTipo.Aquaviário:
                                CTeModal = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal.aquav();
                                break;

                            case CTeModalTipo.Dutoviário:
                                CTeModal = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal.duto();
                                break;

                            case CTeModalTipo.Ferroviário:                                
                                CTeModal = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal.ferrov();
                                ((dynamic)CTeModal).trafMut = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal.ferrovTrafMut();
                                break;

                            case CTeModalTipo.Rodoviário:
                                CTeModal = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal.rodo();
                                break;

                            // Multimodal is handled only under PL_200a.
                            case CTeModalTipo.Multimodal:
                                CTeModal = new FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal.multimodal();
                                break;
                        }

                        break;

                    // Reached for any version value other than the two handled above.
                    default:
                        throw new ExceptionSW("Erro na versão do layout do XML da CT-e:" + versao);
                       
                }
                            
            }
            catch (ExceptionSW ex)
            {
                // Lets the default branch's ExceptionSW keep its own message instead of being
                // wrapped by the general catch.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, including a dynamic binding error, is turned into ExceptionSW
                // with the inner exception messages appended to the text.
                throw new ExceptionSW("Erro ao criar o objeto do modal da CT-e!" + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(ex));
            }

        }

        #endregion funções


    }
}

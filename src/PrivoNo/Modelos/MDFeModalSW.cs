/*
 * Builds the modal object of an MDFe for a given MDFeModalTipo and schema version. The
 * two-argument constructor records both values, maps the version string to an enum, and has
 * iniciaNovoModal create the matching schema type. That method also pre-fills the nested objects
 * the rail and road modals hold. MDFeModal is typed object, so callers cast it or use dynamic to
 * reach its members.
 */
using System;
using LibrarySW;
using Sentinels;

namespace PrivoNo.Modelos
{
    namespace SELVARO
    {
        [Serializable]
        public class MDFeModalSW
        {
            /// <summary>
            /// Leaves MDFeModal and VersaoSchema null and Tipo at the enum's zero value.
            /// </summary>
            public MDFeModalSW() { }
            /// <summary>
            /// Only ExceptionSW is caught and rethrown, so other exceptions, such as any from the
            /// version mapping, reach the caller unchanged.
            /// </summary>
            public MDFeModalSW(MDFeModalTipo tipo, string versaoSchema)
            {
                try
                {
                    
                    this.Tipo = tipo;
                    this.VersaoSchema = versaoSchema;

                    versaoMDFeSefazSchema versao = MDFeEnumerators.VersaoSchemaParaVersaoMDFeSefazSchema(versaoSchema);

                    iniciaNovoModal(tipo, versao);

                }
                catch (ExceptionSW erro)
                {
                    
                    throw erro;
                }
            }


            public object MDFeModal
            {
                get;
                set;
            }
            public string VersaoSchema
            {
                get;
                set;
            }
            public MDFeModalTipo Tipo
            {
                get;
                set;
            }

            /// <summary>
            /// For versaoPL_100a it creates the modal type matching tipo. A tipo outside the four
            /// listed cases leaves MDFeModal as it was, which is null when called from the
            /// constructor. Any other version throws ExceptionSW with the enum value appended.
            /// Other exceptions are wrapped in ExceptionSW, with a resource text before their
            /// message.
            /// </summary>
            private void iniciaNovoModal(MDFeModalTipo tipo, versaoMDFeSefazSchema versao)
            {
                try
                {
                    switch (versao)
                    {
                        #region versoes
                        case versaoMDFeSefazSchema.versaoPL_100a:
                            {
                                switch (tipo)
                                {
                                    case MDFeModalTipo.Aéreo:
                                        {
                                            MDFeModal = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal.aereoModal();

                                        } break;
                                    case MDFeModalTipo.Aquaviário:
                                        {
                                            MDFeModal = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal.aquavModal();
                                        } break;
                                    case MDFeModalTipo.Ferroviário:
                                        {
                                            MDFeModal = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal.ferrovModal();

                                            // The rail modal gets its two nested objects set by
                                            // reflection, with property names read from resource
                                            // texts. A name that matches no property makes
                                            // GetProperty return null so the call throws, and the
                                            // catch below wraps that.
                                            atribuiPropriedade(MDFeModal, ModelResourceLoader.Texto(10657), new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal.ferrovTrem());

                                            atribuiPropriedade(MDFeModal, ModelResourceLoader.Texto(10666), new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal.ferrovVag());

                                        } break;
                                    case MDFeModalTipo.Rodoviário:
                                        {
                                            // The road modal starts with an empty veicTracao
                                            // object, assigned through dynamic binding that is
                                            // resolved only at run time.
                                            MDFeModal = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal.rodoModal();

                                            ((dynamic)MDFeModal).veicTracao = new PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a.Modal.rodoVeicTracao();
                                        } break;
                                    default: { } break;
                                }

                            } break;
                        #endregion
                        default:
                            {
                                throw new ExceptionSW(ModelResourceLoader.Texto(10694) + versao);
                            }
                    }

                   
                }
                catch (ExceptionSW erro)
                {
                  
                    throw erro;
                }
                catch (Exception erro)
                {
                    string sMensagem = ModelResourceLoader.Texto(10928) + erro.Message;
                    throw new ExceptionSW(sMensagem);
                }
            }

            private static void atribuiPropriedade(object alvo, string nome, object valor)
            {
                alvo.GetType().GetProperty(nome).SetValue(alvo, valor, null);
            }
        }
    }
}

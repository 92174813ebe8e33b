/*
 * Builds the request and response pair for a NFe download, picking the model classes from the
 * schema version given. The constructor stores the version and maps it through
 * ModelosGenerico.getVersaoSchema. For supported versions it creates the TDownloadNFe and
 * TRetDownloadNFe of the matching namespace. Both are exposed as object, so callers must cast to
 * the type of that version.
 */
using libDLL = LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    #region Documentação JavaDoc

    /// <summary>
    /// 
    /// <para>Nome da Classe: DownloadNFeSW.cs</para>
    /// <para>Descrição: Classe de mensagem para solicitar o download de notas fiscais através de suas chaves</para>
    /// 
    /// </summary>
    #endregion Documentação JavaDoc

    [System.Serializable]
    public class DownloadNFeSW
    {
        #region Contrutores

        /// <summary>
        /// Construtor de download NFe
        /// </summary>
        /// <param name="versaoSchema"></param>
        public DownloadNFeSW(string versaoSchema)
        {
            try
            {
                this.VersaoSchema = versaoSchema;
                // For PL_005a, PL_005d, PL_006g and PL_006j no objects are created, which leaves
                // DownloadNFe and RetDownloadNFe null; callers must check for null before use.
                switch(ModelosGenerico.getVersaoSchema(versaoSchema))
                {
                    case versaoSchemaSEFAZ.versaoPL_005d:
                    case versaoSchemaSEFAZ.versaoPL_006g:
                    case versaoSchemaSEFAZ.versaoPL_006j:
                    case versaoSchemaSEFAZ.versaoPL_005a:
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006n:
                        DownloadNFe = new Modelos.MSEFAZ.PL_006n.TDownloadNFe();
                        RetDownloadNFe = new Modelos.MSEFAZ.PL_006n.TRetDownloadNFe();
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006r:
                        DownloadNFe = new Modelos.MSEFAZ.PL_006r.TDownloadNFe();
                        RetDownloadNFe = new Modelos.MSEFAZ.PL_006r.TRetDownloadNFe();
                        break;
                    // PL_008b and PL_008d reuse the PL_006s classes, so a PL_008d version yields
                    // PL_006s.TDownloadNFe and PL_006s.TRetDownloadNFe.
                    case versaoSchemaSEFAZ.versaoPL_006s:
                    case versaoSchemaSEFAZ.versaoPL_008b:
                    case versaoSchemaSEFAZ.versaoPL_008d:
                        DownloadNFe = new Modelos.MSEFAZ.PL_006s.TDownloadNFe();
                        RetDownloadNFe = new Modelos.MSEFAZ.PL_006s.TRetDownloadNFe();
                        break;
                    // Any version not listed above ends here, with the SchemaSuspenso resource
                    // text followed by the raw version string.
                    default:
                        throw new libDLL.ExceptionSW(Tools.rm.GetString("SchemaSuspenso") + versaoSchema);
                }
            }
            catch (libDLL.ExceptionSW e)
            {
                // Passes ExceptionSW on so the schema message is not rewrapped by the generic
                // handler below.
                throw e;
            }
            catch(System.Exception ex)
            {
                // Any other failure, including one from the mapper or a model constructor, is
                // wrapped in ExceptionSW with the ErroInicializar text and the inner-exception
                // messages.
                throw new libDLL.ExceptionSW(Tools.rm.GetString("ErroInicializar") + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(ex));
            }
        }
        #endregion //Construtores

        #region Propriedades

        /// <summary>
        /// Download NFe
        /// </summary>
        public object DownloadNFe
        {
            get;
            set;
        }

        /// <summary>
        /// Retorno download NFe
        /// </summary>
        public object RetDownloadNFe
        {
            get;
            set;
        }

        /// <summary>
        /// Versao do schema
        /// </summary>
        public string VersaoSchema
        {
            get;
            set;
        }

        #endregion //Propriedades
    }
}

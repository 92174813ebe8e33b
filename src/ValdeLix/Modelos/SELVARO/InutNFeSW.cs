/*
 * Holds a request to void a range of NF-e numbers and the reply to that request. Plain properties
 * wrap private fields, and two dynamically typed members carry the request and reply objects. The
 * versioned constructor passes the schema string to ModelosGenerico.getVersaoSchema and builds
 * both objects from the MSEFAZ namespace for the matching layout. It also creates each object's
 * infInut part with tpAmb set to an empty string. The parameterless constructor leaves inutNFe and
 * retInutNFe null, so callers must set them before reaching into them.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    #region Classe InutNFeSW

    /// <summary>
    /// Define a estrutura dos dados da Inutilização de NFe, bem como da resposta do pedido de inutilização
    /// </summary>
    public class InutNFeSW
    {
        #region Propriedades da Classe

        /// <summary>
        /// Backing fields are independent: no property setter updates any other field or the
        /// dynamic objects.
        /// </summary>
        private Boolean _Flag;
        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        private int _codInut;
        private String _Serie;
        private String _nNFIni;
        private String _nNFFin;
        private String _xMotivo;
        private String _cStat;
        private String _versaoSchema;
        private String _tpAmb;
        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime _dhRecbto;
        /// <summary>
        /// Declared dynamic so one field can hold the request type of any supported layout, whose
        /// members are then resolved at run time.
        /// </summary>
        private dynamic _inutNFe;
        /// <summary>
        /// Holds the reply object, whose layout matches the one chosen for _inutNFe when built by
        /// the versioned constructor.
        /// </summary>
        private dynamic _retInutNfe;

        /// <summary>
        /// Flag de Inutilizacao 
        /// </summary>
        public Boolean Flag
        {
            // Plain get/set with no validation.
            get { return _Flag; }
            set { _Flag = value; }
        }

        /// <summary>
        /// Codigo interno de Inutilizacao
        /// </summary>
        public int codInut
        {
            get { return _codInut; }
            set { _codInut = value; }
        }

        /// <summary>
        /// Serie dos dados inutilizados
        /// </summary>
        public String Serie
        {
            get { return _Serie; }
            set { _Serie = value; }
        }

        /// <summary>
        /// Numero da NF inicial
        /// </summary>
        public String nNFIni
        {
            // Kept as a string, so no numeric range or ordering against nNFFin is checked here.
            get { return _nNFIni; }
            set { _nNFIni = value; }
        }

        /// <summary>
        /// Numero da NF final
        /// </summary>
        public String nNFFin
        {
            // Not compared with nNFIni in this class.
            get { return _nNFFin; }
            set { _nNFFin = value; }
        }

        /// <summary>
        /// Motivo da Inutilizacao
        /// </summary>
        public String xMotivo
        {
            get { return _xMotivo; }
            set { _xMotivo = value; }
        }

        /// <summary>
        /// Cod. da Inutilizacao
        /// </summary>
        public String cStat
        {
            // Status code stored as text, not parsed.
            get { return _cStat; }
            set { _cStat = value; }
        }

        /// <summary>
        /// Versão do Schema
        /// </summary>
        public String VersaoSchema
        {
            // Setting this after construction does not rebuild inutNFe or retInutNFe, so the
            // stored version and the real object layout can differ.
            get { return _versaoSchema; }
            set { _versaoSchema = value; }
        }

        /// <summary>
        /// Tipo de Ambiente
        /// </summary>
        public String TipoAmbiente
        {
            // Separate from inutNFe.infInut.tpAmb and retInutNFe.infInut.tpAmb, so writing one
            // leaves the others unchanged.
            get { return _tpAmb; }
            set { _tpAmb = value; }
        }

        /// <summary>
        /// Data de Inutilização
        /// </summary>
        public DateTime DataInutilizacao
        {
            // Reads and writes the _dhRecbto field.
            get { return _dhRecbto; }
            set { _dhRecbto = value; }
        }

        /// <summary>
        /// Pedido de Inutilização da versão do laytou escolhida no método
        /// </summary>
        public dynamic inutNFe
        {
            // Returns whatever object was assigned, or null after the parameterless constructor. A
            // wrong member name used through it fails only at run time.
            get { return _inutNFe; }
            set { _inutNFe = value; }
        }

        /// <summary>
        /// Respsota do Pedido de Inutilização da versão do laytou escolhida no método
        /// </summary>
        public dynamic retInutNFe
        {
            // Same as inutNFe: its concrete type depends on the layout chosen when it was set.
            get { return _retInutNfe; }
            set { _retInutNfe = value; }
        }
        #endregion

        #region Métodos da Classe

        #region Construtores

        /// <summary>
        /// Construtor Padrão
        /// </summary>
        public InutNFeSW()
        {

        }

        /// <summary>
        /// Construtor que recebe uma versão do schema para permitir a inicialização de forma segura das estruturas internas
        /// </summary>
        /// <param name="versaoSchema">Versão do Schema a ser utilizado na inicialização (inutNFe e retInutNFe)</param>
        public InutNFeSW(string versaoSchema)
        {
            try
            {
                // Stored as the raw string passed in, not the enum value returned by
                // getVersaoSchema.
                _versaoSchema = versaoSchema;
                // The returned enum picks the layout. For versaoPL_008d, for example, both objects
                // come from MSEFAZ.PL_008d.
                switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                {
                    // Every case has the same steps and differs only in namespace: create the
                    // request, its infInut, and an empty tpAmb, then do the same for the reply.
                    case versaoSchemaSEFAZ.versaoPL_005a:
                        inutNFe = new MSEFAZ.PL_005a.TInutNFe();
                        inutNFe.infInut = new MSEFAZ.PL_005a.TInutNFeInfInut();
                        // Leaves tpAmb as an empty string instead of null right after
                        // construction.
                        inutNFe.infInut.tpAmb = "";
                        retInutNFe = new MSEFAZ.PL_005a.TRetInutNFe();
                        retInutNFe.infInut = new MSEFAZ.PL_005a.TRetInutNFeInfInut();
                        // The reply's infInut is built the same way, so code reading
                        // retInutNFe.infInut finds an object rather than null.
                        retInutNFe.infInut.tpAmb = "";
                        break;
                    case versaoSchemaSEFAZ.versaoPL_005d:
                        inutNFe = new MSEFAZ.PL_005d.TInutNFe();
                        inutNFe.infInut = new MSEFAZ.PL_005d.TInutNFeInfInut();
                        inutNFe.infInut.tpAmb = "";
                        retInutNFe = new MSEFAZ.PL_005d.TRetInutNFe();
                        retInutNFe.infInut = new MSEFAZ.PL_005d.TRetInutNFeInfInut();
                        retInutNFe.infInut.tpAmb = "";
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006g:
                        inutNFe = new MSEFAZ.PL_006g.TInutNFe();
                        inutNFe.infInut = new MSEFAZ.PL_006g.TInutNFeInfInut();
                        inutNFe.infInut.tpAmb = "";
                        retInutNFe = new MSEFAZ.PL_006g.TRetInutNFe();
                        retInutNFe.infInut = new MSEFAZ.PL_006g.TRetInutNFeInfInut();
                        retInutNFe.infInut.tpAmb = "";
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006j:
                        inutNFe = new MSEFAZ.PL_006j.TInutNFe();
                        inutNFe.infInut = new MSEFAZ.PL_006j.TInutNFeInfInut();
                        inutNFe.infInut.tpAmb = "";
                        retInutNFe = new MSEFAZ.PL_006j.TRetInutNFe();
                        retInutNFe.infInut = new MSEFAZ.PL_006j.TRetInutNFeInfInut();
                        retInutNFe.infInut.tpAmb = "";
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006n:
                        inutNFe = new MSEFAZ.PL_006n.TInutNFe();
                        inutNFe.infInut = new MSEFAZ.PL_006n.TInutNFeInfInut();
                        inutNFe.infInut.tpAmb = "";
                        retInutNFe = new MSEFAZ.PL_006n.TRetInutNFe();
                        retInutNFe.infInut = new MSEFAZ.PL_006n.TRetInutNFeInfInut();
                        retInutNFe.infInut.tpAmb = "";
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006r:
                        inutNFe = new MSEFAZ.PL_006r.TInutNFe();
                        inutNFe.infInut = new MSEFAZ.PL_006r.TInutNFeInfInut();
                        inutNFe.infInut.tpAmb = "";
                        retInutNFe = new MSEFAZ.PL_006r.TRetInutNFe();
                        retInutNFe.infInut = new MSEFAZ.PL_006r.TRetInutNFeInfInut();
                        retInutNFe.infInut.tpAmb = "";
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006s:
                        inutNFe = new MSEFAZ.PL_006s.TInutNFe();
                        inutNFe.infInut = new MSEFAZ.PL_006s.TInutNFeInfInut();
                        inutNFe.infInut.tpAmb = "";
                        retInutNFe = new MSEFAZ.PL_006s.TRetInutNFe();
                        retInutNFe.infInut = new MSEFAZ.PL_006s.TRetInutNFeInfInut();
                        retInutNFe.infInut.tpAmb = "";
                        break;
                    case versaoSchemaSEFAZ.versaoPL_008b:
                        inutNFe = new MSEFAZ.PL_008b.TInutNFe();
                        inutNFe.infInut = new MSEFAZ.PL_008b.TInutNFeInfInut();
                        inutNFe.infInut.tpAmb = "";
                        retInutNFe = new MSEFAZ.PL_008b.TRetInutNFe();
                        retInutNFe.infInut = new MSEFAZ.PL_008b.TRetInutNFeInfInut();
                        retInutNFe.infInut.tpAmb = "";
                        break;
                    case versaoSchemaSEFAZ.versaoPL_008d:
                        inutNFe = new MSEFAZ.PL_008d.TInutNFe();
                        inutNFe.infInut = new MSEFAZ.PL_008d.TInutNFeInfInut();
                        inutNFe.infInut.tpAmb = "";
                        retInutNFe = new MSEFAZ.PL_008d.TRetInutNFe();
                        retInutNFe.infInut = new MSEFAZ.PL_008d.TRetInutNFeInfInut();
                        retInutNFe.infInut.tpAmb = "";
                        break;
                    // Any version outside the nine listed layouts stops construction, with the
                    // requested version string in the message.
                    default:
                        throw new LibrarySW.ExceptionSW("Não implementado suporte à versão " + versaoSchema);
                }
            }
            catch (LibrarySW.ExceptionSW ex)
            {
                // Lets an ExceptionSW, such as the one from the default case, reach the caller
                // without being wrapped by the general handler below.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, such as one raised while getting the version or building a
                // layout type, is turned into an ExceptionSW. Its text includes the inner
                // exception messages gathered by GetMensagensInnerException.
                throw new LibrarySW.ExceptionSW("Ocorreu um erro interno ao inicializar a classe InutNFeSW. Erro: " + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(ex));
            }
        }

        #endregion

        #endregion
    }
    #endregion
}

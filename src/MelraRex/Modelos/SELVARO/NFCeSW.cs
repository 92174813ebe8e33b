using System;
using ValdeLix.Modelos;

namespace MelraRex.Modelos.SELVARO
{
    /// <summary>
    /// Armazena os dados referente à NFCe
    /// </summary>
    [Serializable()]
    public class NFCeSW
    {
        private int iCodNFCe;
        private string sChNFCe;
        private string sVersaoSchema;
        private string sSerie;
        private string sNumero;
        private string sCnpjCpfDestinatario;
        private string sUF;
        private DateTime dDataEmissao;
        private DateTime dDataAutorizacao;
        private DateTime dDataInclusao;
        private string sNProtProtNFCe;
        private bool bDanfeImpresso;
        private int oTipoEmissao;
        private int oTipoAmbiente;
        private NFCeStatusSW oStatus;
        private Object oNFCe;
        private Object oProtNFCe;
        private ValdeLix.Modelos.SELVARO.NFeEventoSW[] oEventosNFCe;
        private string sNFCeHash;
        private NFCeInfoExtraSW oNFCeInfoExtra;


        /// <summary>
        /// Construtor da NFCe padrão
        /// </summary>
        public NFCeSW()
        {

        }

        /// <summary>
        /// Construtor da NFCe com versão do schema informada
        /// </summary>
        /// <param name="versaoSchema">Versão do Schema da NFCe</param>
        public NFCeSW(string versaoSchema)
        {
            // The version string is stored before it is resolved, so it stays set even if the
            // conversion or instantiation below throws.
            try
            {
                sVersaoSchema = versaoSchema;

                // The string is mapped to the enum here; an unknown version is expected to fail
                // either in this call or at the default branch of the switch.
                versaoSchemaSEFAZ eVersaoSchema = ModelosGenerico.getVersaoSchema(versaoSchema);

                // Builds the empty invoice and protocol tree for this version. The parameterless
                // constructor skips this, leaving NFCe, ProtNFCe, Status and NFCeInfoExtra null
                // until they are assigned.
                instanciarObjetos(eVersaoSchema);
            }
            catch (LibrarySW.ExceptionSW ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Instanciar os objetos da NFCe e do protocolo conforme a versão do schema
        /// </summary>
        /// <param name="eVersaoSchema">Versão do Schema da NFCe</param>
        private void instanciarObjetos(versaoSchemaSEFAZ eVersaoSchema)
        {
            try
            {
                //Variavél para armazenar o objeto em memória
                switch (eVersaoSchema)
                {
                    // Each child node is created ahead of time so callers can assign nested fields
                    // without null checks. The PL_008b and PL_008d branches must create the same
                    // set of nodes, because code using the dynamic object cannot tell which
                    // version it holds.
                    case versaoSchemaSEFAZ.versaoPL_008b: oNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFe();
                                                          ((dynamic)oNFCe).infNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFe();
                                                          ((dynamic)oNFCe).infNFe.ide = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeIde();
                                                          ((dynamic)oNFCe).infNFe.emit = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeEmit();
                                                          ((dynamic)oNFCe).infNFe.emit.enderEmit = new ValdeLix.Modelos.MSEFAZ.PL_008b.TEnderEmi();
                                                          ((dynamic)oNFCe).infNFe.dest = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeDest();
                                                          ((dynamic)oNFCe).infNFe.dest.enderDest = new ValdeLix.Modelos.MSEFAZ.PL_008b.TEndereco();
                                                          ((dynamic)oNFCe).infNFe.total = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeTotal();
                                                          ((dynamic)oNFCe).infNFe.total.ICMSTot = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeTotalICMSTot();
                                                          ((dynamic)oNFCe).infNFe.total.ISSQNtot = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeTotalISSQNtot();
                                                          ((dynamic)oNFCe).infNFe.total.retTrib = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeTotalRetTrib();
                                                          ((dynamic)oNFCe).infNFe.transp = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeTransp();
                                                          ((dynamic)oNFCe).infNFe.transp.retTransp = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeTranspRetTransp();
                                                          ((dynamic)oNFCe).infNFe.transp.transporta = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeTranspTransporta();
                                                          ((dynamic)oNFCe).infNFe.cobr = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeCobr();
                                                          ((dynamic)oNFCe).infNFe.cobr.fat = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeCobrFat();
                                                          ((dynamic)oNFCe).infNFe.infAdic = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeInfAdic();
                                                          ((dynamic)oNFCe).infNFe.exporta = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeExporta();
                                                          ((dynamic)oNFCe).infNFe.compra = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeCompra();
                                                          ((dynamic)oNFCe).infNFe.cana = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFeInfNFeCana();
                                                          // The protocol object comes from the same schema
                                                          // namespace as the invoice, so both serialize under
                                                          // one version.
                                                          oProtNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TProtNFe();
                                                          ((dynamic)oProtNFCe).infProt = new ValdeLix.Modelos.MSEFAZ.PL_008b.TProtNFeInfProt();
                                                          break;

                    // Same tree as the PL_008b branch, built from the PL_008d types; any node
                    // added to one branch belongs in the other too.
                    case versaoSchemaSEFAZ.versaoPL_008d: oNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe();
                                                          ((dynamic)oNFCe).infNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFe();
                                                          ((dynamic)oNFCe).infNFe.ide = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeIde();
                                                          ((dynamic)oNFCe).infNFe.emit = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeEmit();
                                                          ((dynamic)oNFCe).infNFe.emit.enderEmit = new ValdeLix.Modelos.MSEFAZ.PL_008d.TEnderEmi();
                                                          ((dynamic)oNFCe).infNFe.dest = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeDest();
                                                          ((dynamic)oNFCe).infNFe.dest.enderDest = new ValdeLix.Modelos.MSEFAZ.PL_008d.TEndereco();
                                                          ((dynamic)oNFCe).infNFe.total = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeTotal();
                                                          ((dynamic)oNFCe).infNFe.total.ICMSTot = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeTotalICMSTot();
                                                          ((dynamic)oNFCe).infNFe.total.ISSQNtot = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeTotalISSQNtot();
                                                          ((dynamic)oNFCe).infNFe.total.retTrib = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeTotalRetTrib();
                                                          ((dynamic)oNFCe).infNFe.transp = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeTransp();
                                                          ((dynamic)oNFCe).infNFe.transp.retTransp = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeTranspRetTransp();
                                                          ((dynamic)oNFCe).infNFe.transp.transporta = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeTranspTransporta();
                                                          ((dynamic)oNFCe).infNFe.cobr = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeCobr();
                                                          ((dynamic)oNFCe).infNFe.cobr.fat = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeCobrFat();
                                                          ((dynamic)oNFCe).infNFe.infAdic = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeInfAdic();
                                                          ((dynamic)oNFCe).infNFe.exporta = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeExporta();
                                                          ((dynamic)oNFCe).infNFe.compra = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeCompra();
                                                          ((dynamic)oNFCe).infNFe.cana = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFeInfNFeCana();
                                                          oProtNFCe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TProtNFe();
                                                          ((dynamic)oProtNFCe).infProt = new ValdeLix.Modelos.MSEFAZ.PL_008d.TProtNFeInfProt();
                                                          break;

                    // Any enum value without a branch lands here, so supporting a new schema
                    // version needs a new case. The error is raised inside the try, but
                    // ExceptionSEFAZ appears to pass through the ExceptionSW catch rather than
                    // being wrapped again.
                    default: throw new SEFAZException.ExceptionSEFAZ("Não foi possivel instanciar o objeto, erro ao identificar a Versão do Schema: " + eVersaoSchema);
                }

                // Status and extra info are created after the switch, so they are set only when a
                // known version succeeded.
                oStatus = new NFCeStatusSW();
                oNFCeInfoExtra = new NFCeInfoExtraSW();
            }
            catch (LibrarySW.ExceptionSW ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Non-library errors, such as a type load failure during instantiation, are turned
                // into ExceptionSEFAZ, so callers only need to handle the library exception
                // family.
                throw new SEFAZException.ExceptionSEFAZ("Não foi possivel instanciar o objeto, erro encontrado: " + ex.Message);
            }
        }

        /// <summary>
        /// Propriedade que retorna o código da NFCe
        /// </summary>
        public int codNFCe
        {
            get
            {
                return iCodNFCe;
            }
            set
            {
                iCodNFCe = value;
            }
        }
        /// <summary>
        /// Propriedade que retorna a chave da NFCe
        /// </summary>
        public string chNFCe
        {
            get
            {
                return sChNFCe;
            }
            set
            {
                sChNFCe = value;
            }
        }
        /// <summary>
        /// Propriedade que retorna a versao do Schema da NFCe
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
        /// <summary>
        /// Propriedade que retorna a serie da NFCe
        /// </summary>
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
        /// <summary>
        /// Propriedade que retorna o numero da NFCe
        /// </summary>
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
        /// <summary>
        /// Propriedade que retorna o CNPJ ou CPF do Destinatario da NFCe
        /// </summary>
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
        /// <summary>
        /// Propriedade que retorna o UF da NFCe
        /// </summary>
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
        /// <summary>
        /// Propriedade que retorna a data de emissão da NFCe
        /// </summary>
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
        /// <summary>
        /// Propriedade que retorna a data de autorização da NFCe
        /// </summary>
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
        /// <summary>
        /// Propriedade que retorna a data de inclusão da NFCe
        /// </summary>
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
        /// Propriedade que retorna o numero do protocolo da NFCe
        /// </summary>
        public string nProtProtNFCe
        {
            get
            {
                return sNProtProtNFCe;
            }
            set
            {
                sNProtProtNFCe = value;
            }
        }
        /// <summary>
        /// Propriedade que retorna se foi impresso o DANFE da NFCe
        /// </summary>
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
        /// <summary>
        /// Propriedade que retorna o tipo de emissão da NFCe
        /// </summary>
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
        /// <summary>
        /// Propriedade que retorna o tipo de ambiente gerado a NFCe
        /// </summary>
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
        /// Propriedade que retorna o armazenamento do status da NFCe.
        /// </summary>
        public NFCeStatusSW Status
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
        /// Propriedade que retorna o armazenamento do objeto da NFCe.
        /// </summary>
        public Object NFCe
        {
            get
            {
                return oNFCe;
            }
            set
            {
                oNFCe = value;
            }
        }
        /// <summary>
        /// Propriedade que retorna o armazenamento do protocolado da NFCe.
        /// </summary>
        public Object ProtNFCe
        {
            get
            {
                return oProtNFCe;
            }
            set
            {
                oProtNFCe = value;
            }
        }
        /// <summary>
        /// Propriedade que retorna o armazenamento de informações extras da NFCe.
        /// </summary>
        public NFCeInfoExtraSW NFCeInfoExtra
        {
            get
            {
                return oNFCeInfoExtra;
            }
            set
            {
                oNFCeInfoExtra = value;
            }
        }
        /// <summary>
        /// Propriedade que retorna o armazenamento do Hash da NFCe.
        /// </summary>
        public string NFCeHash
        {
            get
            {
                return sNFCeHash;
            }
            set
            {
                sNFCeHash = value;
            }
        }
        /// <summary>
        /// Propriedade que retorna o armazenamento do Eventos da NFCe.
        /// </summary>
        public ValdeLix.Modelos.SELVARO.NFeEventoSW[] EventosNFCe
        {
            get
            {
                return oEventosNFCe;
            }
            set
            {
                oEventosNFCe = value;
            }
        }

        #region Métodos
        /// <summary>
        /// Método para validar os dados do objeto referente à NFCe
        /// </summary>
        /// <param name="clienteWeb">informações do cliente Web</param>
        /// <returns>Bool informando se o objeto foi validado corretamente</returns>
        public bool validar(global::Modelos.TClienteWeb clienteWeb)
        {
            // This overload hands the whole object to the library validator and does not use the
            // schema-path logic below.
            return LibrarySW.Validar.ValidarSW.validarSchemaEmmiter(this, clienteWeb);
        }

        /// <summary>
        /// Método para validar os dados do objeto referente à NFCe a partir do caminho do XSD
        /// </summary>
        /// <param name="clienteWeb">informações do cliente Web</param>
        /// <param name="pathSchemas">Caminho de onde deve abrir o XSD</param>
        /// <returns>Bool informando se o objeto foi validado corretamente</returns>
        public bool validar(global::Modelos.TClienteWeb clienteWeb, string pathSchemas)
        {
            
            try
            {

                //Verificar se existe a NFCe no objeto
                if (verificarNFCe())
                {
                    if (pathSchemas != null)
                    {
                        // Strips every trailing slash or backslash so the separator added below is
                        // never doubled. For example "C:\xsd\\" becomes "C:\xsd" and the schema
                        // path becomes "C:\xsd\PL_008b\nfe_v008b.xsd" when the version is "008b".
                        // A null path is left as is, and the string concatenation then starts the
                        // path with the separator.
                        while (pathSchemas.EndsWith(@"\") || pathSchemas.EndsWith("/"))
                            pathSchemas = pathSchemas.Substring(0, pathSchemas.Length - 1);
                    }

                    //Buscar o schema apropriado para a versão especificada
                    string sSchema = pathSchemas + @"\PL_" + sVersaoSchema + @"\nfe_v" + sVersaoSchema + ".xsd";

                    //Efetuar validação
                    return validarObjeto(oNFCe, sSchema);
                }

            }
            catch (LibrarySW.ExceptionSW ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                string sMetodo = (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Namespace + "." + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                // The method name from reflection is recorded with the wrapped error so the log
                // identifies where it came from.
                throw new SEFAZException.ExceptionSEFAZ(ex.Message, ex, "Erro inesperado ao validar a NFCe", sMetodo, "");
            }

            // Reached only if verificarNFCe returned false, which it never does (it throws).
            return false;
        }

        /// <summary>
        /// Verificar se Object oNFCe está alocado
        /// </summary>
        private bool verificarNFCe()
        {
            try
            {
                //Se for NFCe
                if (oNFCe != null)
                {
                    // oNFCe is typed Object and reached through dynamic, so a missing member on an
                    // unexpected type raises a runtime binder error. That error is not an
                    // ExceptionSW and is wrapped by the general catch below.
                    if (((dynamic)oNFCe).infNFe != null && ((dynamic)oNFCe).infNFe.ide != null)
                    {
                        // An invoice counts as filled in only when ide.nNF holds non-blank text. A
                        // null or whitespace-only number is rejected even if the rest of the
                        // structure exists.
                        if (((dynamic)oNFCe).infNFe.ide.nNF == null || ((dynamic)oNFCe).infNFe.ide.nNF.Trim() == "")
                        {
                            string sMetodo = (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Namespace + "." + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                            throw new SEFAZException.ExceptionSEFAZ("O objeto da NFCe não está definido", null, "", sMetodo, "");
                        }
                    }
                    else throw new SEFAZException.ExceptionSEFAZ("O objeto não pertence ao tipo do NFCe ou não definido");
                }
                else
                {
                    throw new SEFAZException.ExceptionSEFAZ("O objeto da NFCe não está definido");
                }

                // Returns true only when the checks above pass; every failing case throws instead
                // of returning false.
                return true;
            }
            catch (LibrarySW.ExceptionSW ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                string sMetodo = (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Namespace + "." + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                throw new SEFAZException.ExceptionSEFAZ(ex.Message, ex, "Erro inesperado ao verificar informações no objeto", sMetodo, "");
            }
        }

        /// <summary>
        /// Serializar o objeto e validar o XML gerado contra o schema informado
        /// </summary>
        /// <param name="objeto">Objeto</param>
        /// <param name="path">Caminho do schema a ser utilizado</param>
        /// <returns>Bool informando se o objeto foi validado corretamente</returns>
        private bool validarObjeto(Object objeto, string path)
        {
            try
            {
                //Variavél para armazenar o XML a ser gerado
                string XML = LibrarySW.SerializacaoXml.Serializar((dynamic)objeto);


                //Instanciar objeto XML Document para validar
                System.Xml.XmlDocument docNFCe = new System.Xml.XmlDocument();

                // The XML is loaded into a document before validation, so malformed output fails
                // here, before the schema check.
                LibrarySW.FluxoXML.LoadXmlDocument(docNFCe, XML);
                // Schema violations are expected to be reported as exceptions from this call,
                // which is why the method returns true without looking at a result.
                LibrarySW.ValidacaoXml.Validar(docNFCe, path, false);

                return true;
            }
            catch (LibrarySW.ExceptionSW ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                string sMetodo = (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Namespace + "." + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                // The message text mentions saving a file, but the error comes from serializing or
                // validating the invoice.
                throw new SEFAZException.ExceptionSEFAZ(ex.Message, ex, "Erro inesperado ao salvar a NFCe em um arquivo fisico", sMetodo, "");
            }
        }
        #endregion
    }
}

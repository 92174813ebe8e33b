using System;
using System.Xml;
using LibrarySW;
using System.Xml.Serialization;
using System.Xml.Schema;
using EnumeradoresSW = LibrarySW.EnumeradoresSW;

namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFeSW
    {
        //NFE
        private int     iCodNFe;
        private string  sChNFe;
        private string  sVersaoSchema;
        private string  sSerie;
        private string  sNumero;
        private string  sCnpjCpfDestinatario;
        private string  sUF;
        /// <summary>
        /// Default DateTime values are DateTime.MinValue, which is what a date that was never set
        /// will hold.
        /// </summary>
        private DateTime dDataEmissao;
        private DateTime dDataAutorizacao;
        private DateTime dDataInclusao;
        private string  sNProtProtNFe;
        private bool    bDanfeImpresso;
        private int     oTipoEmissao;
        private int     oTipoAmbiente;
        //NFE Status
        private NFeStatusSW  oStatus;
        //NFE XML
        private dynamic oNFe;
        private dynamic oProtNFe;
        private object  oCancNFe;
        private object  oRetCancNFe;
        //NFE Eventos
        private NFeEventoSW[] oEventosNFe;
        //NFE HASH
        private string  sNFeHash;
        //NFE InfoExtra
        private InfoExtraNFeSW oInfoExtraNFe;

        /// <summary>
        /// ChaveNFe (PK)
        /// </summary>
        public int codNFe
        {
            get { return this.iCodNFe; }
            set { this.iCodNFe = value; }
        }
        /// <summary>
        /// ID da nota that referra as seguintes caracteristicas da nota:
        /// UF do Emissor, AnoMes da Emissão, CNPJ do Emitente, Modelo, Série, Numero da Nota
        /// </summary>
        public string chNFe
        {
            get { return this.sChNFe; }
            set { this.sChNFe = value; }
        }
        /// <summary>
        /// Versão do Schema the define o XML Informado
        /// Formato: "1.10", "2.00", "3.10"
        /// </summary>
        public string VersaoSchema
        {
            get { return this.sVersaoSchema; }
            set { this.sVersaoSchema = value; }
        }
        /// <summary>
        /// Serie da Nota Fiscal
        /// </summary>
        public string Serie
        {
            get { return this.sSerie; }
            set { this.sSerie = value; }
        }
        /// <summary>
        /// Numero da Nota Fiscal
        /// </summary>
        public string Numero
        {
            get { return this.sNumero; }
            set { this.sNumero = value; }
        }
        /// <summary>
        /// CPF/CNPJ do Destinatario, em casa de Operação com exterior é
        /// informando com "EX", para NFC-e é informado em branco "".
        /// </summary>
        public string CnpjCpfDestinatario
        {
            get { return this.sCnpjCpfDestinatario; }
            set { this.sCnpjCpfDestinatario = value; }
        }
        /// <summary>
        /// UF da nota fiscal (Informado de acordo com o Código IBGE de cada UF)
        /// </summary>
        public string UF
        {
            get { return this.sUF; }
            set { this.sUF = value; }
        }
        /// <summary>
        /// Data da Emissão da Nota
        /// </summary>
        public DateTime DataEmissao
        {
            get { return this.dDataEmissao; }
            set { this.dDataEmissao = value; }
        }
        /// <summary>
        /// Data da Autorização da Nota
        /// </summary>
        public DateTime DataAutorizacao
        {
            get { return this.dDataAutorizacao; }
            set { this.dDataAutorizacao = value; }
        }        
        /// <summary>
        /// Data e Hora da inclusão do evento
        /// </summary>
        public DateTime DataInclusao
        {
            get { return this.dDataInclusao; }
            set { this.dDataInclusao = value; }
        }
        /// <summary>
        /// Protocolo de Autorização da NF-e
        /// </summary>
        public string nProtProtNFe
        {
            get { return this.sNProtProtNFe; }
            set { this.sNProtProtNFe = value; }
        }
        /// <summary>
        /// A impressão do DANFE foi realizada (true/false)
        /// </summary>
        public bool DanfeImpresso
        {
            get { return this.bDanfeImpresso; }
            set { this.bDanfeImpresso = value; }
        }
        /// <summary>
        /// Forma de Emissão da NFe (TipoEmissaoNFeSW)
        /// </summary>
        public int TipoEmissao
        {
            get { return this.oTipoEmissao; }
            set { this.oTipoEmissao = value; }
        }
        /// <summary>
        /// Ambiente da Emissão (TipoAmbienteSW)
        /// </summary>
        public int TipoAmbiente
        {
            get { return this.oTipoAmbiente; }
            set { this.oTipoAmbiente = value; }
        }
        /// <summary>
        /// Status da NFe
        /// </summary>
        public NFeStatusSW  Status
        {
            get { return this.oStatus; }
            set { this.oStatus = value; }
        }        
        /// <summary>
        /// Enviar, Consultar SEFAZ, Gerar Protocolo da NFe
        /// </summary>
        public object   NFe
        {
            get { return this.oNFe; }
            set { this.oNFe = value; }
        }
        /// <summary>
        /// Enviar Consultar SEFAZ
        /// </summary>
        public object ProtNFe
        {
            get { return this.oProtNFe; }
            set { this.oProtNFe = value; }
        }
        /// <summary>
        /// Solicitar o Cancelamento Da NFe na SEFAZ
        /// </summary>
        public object CancNfe
        {
            get { return this.oCancNFe; }
            set { this.oCancNFe = value; }
        }
        /// <summary>
        /// Gerar Protocolo de Cancelamento NFe
        /// </summary>
        public object RetCancNFe
        {
            get { return this.oRetCancNFe; }
            set { this.oRetCancNFe = value; }
        }
        /// <summary>
        /// Array de Eventos Realizados como a NFe na SEFAZ
        /// </summary>
        public NFeEventoSW[] EventosNFe
        {
            get { return this.oEventosNFe; }
            set { this.oEventosNFe = value; }
        }
        /// <summary>
        /// Informações extras que poderão ser utilizadas na emissão da Nota.
        /// </summary>
        public InfoExtraNFeSW InfoExtraNFe
        {
            get { return this.oInfoExtraNFe; }
            set { this.oInfoExtraNFe = value; }
        }
        /// <summary>
        /// HASH da NFe.
        /// </summary>
        public string NFeHash
        {
            get { return this.sNFeHash; }
            set { this.sNFeHash = value; }
        }

        /// <summary>
        /// Builds a string from tamPesquisa draws of random.Next(tamPesquisa), each one in
        /// 0..tamPesquisa-1. Draws of two or more digits make the result longer than tamPesquisa;
        /// for example tamPesquisa 12 could give "3110…". When tamPesquisa is 0 the result is "".
        /// </summary>
        private string GenerateRandomText( int tamPesquisa)
        {
            // Uses the shared Random from UtilitariosWEB, so every caller draws from one sequence.
            Random random = UtilitariosWEB.semente;
            string retorno = "";
            for(int i=0; i < tamPesquisa; i++)
            {
                retorno += random.Next(tamPesquisa).ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Uses the default schema folder returned by TSchemasSEFAZ.PastaSchemasSEFAZ().
        /// </summary>
        public bool validar(global::Modelos.TClienteWeb clienteWeb)
        {
            return validar(TSchemasSEFAZ.PastaSchemasSEFAZ(), clienteWeb);
        }

        public bool validar(string pathSchemas, global::Modelos.TClienteWeb clienteWeb)
        {
            string nomeSchema,
                   pathSchema;

            try
            {
                // Runs before any path is built: if the layout version's own check returns false,
                // validation stops here and no schema file is opened.
                if (!ValidateSchemaVersion())
                    return false;

                if (pathSchemas != null)
                {
                    // Strips every trailing '/' or '\' so the later join with "/NFe/" never yields
                    // a doubled separator; a value made only of separators becomes "".
                    while (pathSchemas.EndsWith("/") || pathSchemas.EndsWith("\\"))
                        pathSchemas = pathSchemas.Substring(0, pathSchemas.Length - 1);
                }

                // The schema file name comes from the session's "NFe" entry as Nome + "_v" +
                // Versao, e.g. Nome "nfe" and Versao "3.10" give "nfe_v3.10". With no such entry
                // the name is empty and the path ends in "/.xsd".
                nomeSchema = clienteWeb.Contexto.Sessao.Dados["NFe"] != null
                    ? clienteWeb.Contexto.Sessao.Dados["NFe"].nome + "_v" + clienteWeb.Contexto.Sessao.Dados["NFe"].Versao
                    : "";

                // Example: pathSchemas "C:\Schemas\" with VersaoSchema "3.10" gives
                // "C:\Schemas/NFe/3.10/nfe_v3.10.xsd". A null pathSchemas concatenates as empty,
                // so the path starts at "/NFe/".
                pathSchema = pathSchemas + "/NFe/" + this.VersaoSchema + "/" + nomeSchema + ".xsd";

                // The result of validarObjeto is returned unchanged; any schema mismatch arrives as an
                // exception, not as false.
                return validarObjeto(this.oNFe, pathSchema);
            }
            catch (ExceptionSW e)
            {
                // Both branches rethrow the same ExceptionSW, so a validation failure and any
                // other ExceptionSW reach the caller alike. Only exceptions of other types get
                // wrapped below.
                if ("NFeFalhaValidacao" != EnumeradoresSW.AtributosTCodExcecoesSW.AtributoDoEnum_TypeString(e.Tipo))
                    throw e;
                else
                    throw e;
            }
            catch (Exception ex)
            {
                // Wraps exceptions that are not ExceptionSW, keeping the message and the inner
                // exception and tagging the method and class names.
                throw new ExceptionSW(ex.Message, ex, "validar", "NFeSW", "");
            }
        }

        /// <summary>
        /// Serializes the object to XML text, loads it into a document and checks it against the
        /// schema file at caminhoSchema. Nothing is written to disk here. It returns true only
        /// when no exception is thrown.
        /// </summary>
        private bool validarObjeto(dynamic oObjeto, string caminhoSchema)
        {
            string      xmlTexto;
            XmlDocument oXmlDocumento;
            bool        bRetorno;

            try
            {
                //Neste caso deverá ser gerado o XML antes para ser analisado com o Schema. 
                xmlTexto = SerializacaoXml.Serializar(oObjeto);

                oXmlDocumento = FluxoXML.OpenXmlDocument();

                FluxoXML.LoadXmlDocument(oXmlDocumento, xmlTexto);

                // The returned array is not used. Success depends only on this call not throwing.
                ValidacaoXml.Validar(oXmlDocumento, caminhoSchema, false);

                bRetorno = true;
            }
            catch (ExceptionSW e)
            {
                if ("NFeFalhaValidacao" != EnumeradoresSW.AtributosTCodExcecoesSW.AtributoDoEnum_TypeString(e.Tipo))
                    throw e;
                else
                    throw e;
            }
            catch (Exception ex)
            {
                throw new ExceptionSW(ex.Message, ex, "validarObjeto", "NFeSW", "");
            }

            return bRetorno;
        }

        private bool ValidateSchemaVersion()
        {

            try
            {
                // Chooses the check by layout version: the PL_006 layouts use the first routine,
                // and PL_008b, PL_008d and every unlisted version use the second. An unrecognized
                // version therefore still gets checked, by the second routine.
                switch (ModelosGenerico.getVersaoSchema(this.sVersaoSchema))
                {
                    case versaoSchemaSEFAZ.versaoPL_006g:
                    case versaoSchemaSEFAZ.versaoPL_006j:
                    case versaoSchemaSEFAZ.versaoPL_006n:
                    case versaoSchemaSEFAZ.versaoPL_006r:
                    case versaoSchemaSEFAZ.versaoPL_006s:
                        return CarregarSchema01_Aux(this.oNFe);
                    case versaoSchemaSEFAZ.versaoPL_008b:
                    case versaoSchemaSEFAZ.versaoPL_008d:
                    default:
                        return CarregarSchema02_Aux(this.oNFe);
                }
            }
            catch (ExceptionSW e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Any exception that is not ExceptionSW gets wrapped, with its message added after
                // the fixed text.
                throw new ExceptionSW("Problemas na chamada do método \"NFeTrataXmlTo.CarregarSchema\"." + e.Message, e, "ValidateSchemaVersion", "NFeSW", "");
            }
        }

        /// <summary>
        /// Precheck of the PL_006 layouts: the invoice holds its identification (infNFe.ide) with
        /// the emission date dEmi; else an ExceptionSW tells what is missing.
        /// </summary>
        private bool CarregarSchema01_Aux(dynamic oNFe)
        {
            if (oNFe == null || oNFe.infNFe == null || oNFe.infNFe.ide == null)
                throw new ExceptionSW("Não foi possível localizar a identificação da NFe.");
            if (String.IsNullOrWhiteSpace(oNFe.infNFe.ide.dEmi))
                throw new ExceptionSW("A data de emissão da NFe não foi informada.");
            return true;
        }

        /// <summary>
        /// Precheck of the PL_008 layouts: the identification with the emission date-time dhEmi.
        /// </summary>
        private bool CarregarSchema02_Aux(dynamic oNFe)
        {
            if (oNFe == null || oNFe.infNFe == null || oNFe.infNFe.ide == null)
                throw new ExceptionSW("Não foi possível localizar a identificação da NFe.");
            if (String.IsNullOrWhiteSpace(oNFe.infNFe.ide.dhEmi))
                throw new ExceptionSW("A data e hora de emissão da NFe não foi informada.");
            return true;
        }
    }
}

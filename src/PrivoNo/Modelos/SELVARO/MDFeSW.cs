/*
 * Holds one MDFe document record: its database code, access key, series, number, dates,
 * authorization protocol number, status and the XML-serializable objects for the document, its
 * protocol, cancellation and events. These objects are typed as Object and reached through
 * dynamic, so a single class can carry whatever schema version the constructor builds. The version
 * constructor maps the schema string to a version enum and fills an empty object graph for it.
 * validar then checks that the numeric code is present, serializes the document and validates it
 * against an XSD chosen from the web client's configuration. After that it finds which modal
 * element sits under infModal, deserializes it into a typed modal object and validates that object
 * against its own schema.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Text;
using System.Linq;
using System.Web;
using System.Security.Cryptography;
using LibrarySW;
using Modelos;
using PrivoNo.Modelos.MSEFAZ;
using PrivoNo.Modelos.MSEFAZ.PL_MDFe_100a;

namespace PrivoNo.Modelos.SELVARO
{
  /// <summary>
  /// Every public property is a plain accessor over one field, so instances carry no logic beyond
  /// the constructor and validar.
  /// </summary>
  [Serializable]
  public class MDFeSW
  {
    #region Atributos

    private int iCodMDFe;           // Guarda o codigo unico que representa o MDFe na base de dados
    private string sMDFeHash;             // Guarda a string que serve para identificar o MDFe na SEFAZ
    private string sChMDFe;         // Guarda a chave de acesso ao MDFe da SEFAZ
    private string sVersaoSchema;   // Guarda a versao do layout o MDFe atual
    private string sSerie;          // Guarda a série do MDFe
    private string sNumero;         // Guarda o Número do MDFe
    private DateTime dDataHoraEmissao;    // Guarda a data de emissão do MDFe
    private DateTime dDataAutorizacao;    // Guarda a data de autorizacao do MDFe
    private DateTime dDataInclusao;       // define a data de inclusão do MDFe no banco de dados
    private string sNProtProtMDFe;  //  Guarda o número do protoloco de autorizacao do MDFe
    private bool bDamdfeImpresso;   // Guarda se o DAMDFe referente ao MDFe for foi impresso
    // true = Impresso  
    // false = Não impresso
    private int oTipoEmissao;       // Guarda o tipo de emissao do MDFe
    private int oTipoAmbiente;      // Guarda o tipo de ambiente
    private MDFeStatusSW oStatus;         // Guarda o cdoigo e a descrição se o MDFe foi ou nao autorizado com a SEFAZ
    private Object oMDFe;           // Guarda o XML do MDFe 
    private Object oProtMDFe;       // Guarda o XML do protocolo de autorizacao de uso do MDFe 
    /// <summary>
    /// Like oMDFe, stored untyped; its concrete type is decided outside this class.
    /// </summary>
    private Object oCancMDFe;
    private Object oRetCancMDFe;
    private MDFeEventoSW[] oEventosMDFe;
    private MDFeInfoExtraSW oMDFeInfoExtra; // Guarda informacoes extras do MDFe para serem salvas no BD
    #endregion

    #region Construtores

    /// <summary>
    /// Creates only the status, leaving oMDFe and oProtMDFe null, so validar throws MDFeNulo until
    /// MDFe is assigned.
    /// </summary>
    public MDFeSW()
    {
      this.oStatus = new MDFeStatusSW();
    }

    /// <summary>
    /// The schema string is kept as given and also drives both the object graph built here and the
    /// Schemas subfolder used later by validar.
    /// </summary>
    public MDFeSW(string versaoSchema)
    {
      try
      {
        this.sVersaoSchema = versaoSchema;

        this.oStatus = new MDFeStatusSW();
        versaoMDFeSefazSchema versaoMDFeSefazSchema = MDFeEnumerators.VersaoSchemaParaVersaoMDFeSefazSchema(versaoSchema);
        // Only versaoPL_100a builds objects; any other mapped version reaches the default branch
        // and throws ExceptionSW with the version appended.
        this.PreencherObjetosInternos(versaoMDFeSefazSchema);
      }
      catch (ExceptionSW excSW)
      {
        throw excSW;
      }
    }

    /// <summary>
    /// Creates the nested objects that later code reads through dynamic member access, so they must
    /// exist before anything dereferences infMDFe.ide and the other parts.
    /// </summary>
    private void PreencherObjetosInternos(versaoMDFeSefazSchema versaoMDFeSefazSchema)
    {
      try
      {
        switch (versaoMDFeSefazSchema)
        {
          case versaoMDFeSefazSchema.versaoPL_100a:
            // The parents are created before their children: assigning ide, emit or tot through
            // dynamic while infMDFe is still null would fail at runtime.
            this.oMDFe = new TMDFe();
            (this.oMDFe as dynamic).infMDFe = new TMDFeInfMDFe();
            (this.oMDFe as dynamic).infMDFe.ide = new TMDFeInfMDFeIde();
            (this.oMDFe as dynamic).infMDFe.emit = new TMDFeInfMDFeEmit();
            (this.oMDFe as dynamic).infMDFe.emit.enderEmit = new TEndeEmi();
            (this.oMDFe as dynamic).infMDFe.tot = new TMDFeInfMDFeTot();

            this.oProtMDFe = new TProtMDFe();
            (this.oProtMDFe as dynamic).infProt = new TProtMDFeInfProt();
            break;

          default:
            throw new ExceptionSW(MDFeStrings.VersaoSchemaNaoImplementada + versaoMDFeSefazSchema);
        }
        // Resets the status again, so a freshly built graph always starts with a new status,
        // whichever constructor ran.
        this.oStatus = new MDFeStatusSW();
      }
      catch (ExceptionSW excSW)
      {
        throw excSW;
      }
      catch (System.Exception excSis)
      {
        // Any non-ExceptionSW failure, such as a dynamic binding error, is turned into ExceptionSW
        // with the inner exception messages appended.
        throw new ExceptionSW("Ocorreu uma falha ao preencher os objetos internos do MDFe." + Environment.NewLine + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(excSis));
      }
    }

    #endregion

    #region Propriedades
    public int codMDFe
    {
      get
      {
        return this.iCodMDFe;
      }
      set
      {
        this.iCodMDFe = value;
      }
    }
    public string chMDFe
    {
      get
      {
        return this.sChMDFe;
      }
      set
      {
        this.sChMDFe = value;
      }
    }
    public string MDFeHash
    {
      get
      {
        return this.sMDFeHash;
      }
      set
      {
        this.sMDFeHash = value;
      }
    }

    public string VersaoSchema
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

    public string Serie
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

    public string Numero
    {
      get
      {
        return this.sNumero;
      }
      set
      {
        this.sNumero = value;
      }
    }

    public DateTime DataHoraEmissao
    {
      get
      {
        return this.dDataHoraEmissao;
      }
      set
      {
        this.dDataHoraEmissao = value;
      }
    }

    public DateTime DataAutorizacao
    {
      get
      {
        return this.dDataAutorizacao;
      }
      set
      {
        this.dDataAutorizacao = value;
      }
    }

    public DateTime DataInclusao
    {
      get
      {
        return this.dDataInclusao;
      }
      set
      {
        this.dDataInclusao = value;
      }
    }

    public string nProtProtMDFe
    {
      get
      {
        return this.sNProtProtMDFe;
      }
      set
      {
        this.sNProtProtMDFe = value;
      }
    }

    public bool DamdfeImpresso
    {
      get
      {
        return this.bDamdfeImpresso;
      }
      set
      {
        this.bDamdfeImpresso = value;
      }
    }

    public int TipoEmissao
    {
      get
      {
        return this.oTipoEmissao;
      }
      set
      {
        this.oTipoEmissao = value;
      }
    }

    public int TipoAmbiente
    {
      get
      {
        return this.oTipoAmbiente;
      }
      set
      {
        this.oTipoAmbiente = value;
      }
    }

    public MDFeStatusSW Status
    {
      get
      {
        return this.oStatus;
      }
      set
      {
        this.oStatus = value;
      }
    }

    /// <summary>
    /// Returns the stored reference itself, so changes made through dynamic on the returned object
    /// change this instance's document.
    /// </summary>
    public Object MDFe
    {
      get
      {
        return this.oMDFe;
      }
      set
      {
        this.oMDFe = value;
      }
    }

    public Object ProtMDFe
    {
      get
      {
        return this.oProtMDFe;
      }
      set
      {
        this.oProtMDFe = value;
      }
    }

    public Object CancMDFe
    {
      get
      {
        return this.oCancMDFe;
      }
      set
      {
        this.oCancMDFe = value;
      }
    }

    public Object RetCancMDFe
    {
      get
      {
        return this.oRetCancMDFe;
      }
      set
      {
        this.oRetCancMDFe = value;
      }
    }

    public MDFeEventoSW[] EventosMDFe
    {
      get
      {
        return this.oEventosMDFe;
      }
      set
      {
        this.oEventosMDFe = value;
      }
    }

    public MDFeInfoExtraSW MDFeInfoExtra
    {
      get
      {
        return this.oMDFeInfoExtra;
      }
      set
      {
        this.oMDFeInfoExtra = value;
      }
    }
    #endregion

    #region Funções Privadas
    /// <summary>
    /// Builds a string of exactly quantidade decimal digits. For each digit it draws 4 fresh random
    /// bytes, reads them as an unsigned 32-bit integer and keeps the value mod 10; for example,
    /// 1234567 gives the digit 7. A zero or negative quantidade returns an empty string.
    /// </summary>
    private string CriarCodigoAleatorioNumerico(int quantidade)
    {
      string strNumero = "";
      using (RandomNumberGenerator oRandom = RandomNumberGenerator.Create())
      {
        byte[] bytesAleatorios = new byte[4];
        for (int i = 0; i < quantidade; i++)
        {
          oRandom.GetBytes(bytesAleatorios);
          int numero = (int)(BitConverter.ToUInt32(bytesAleatorios, 0) % 10);
          strNumero += numero.ToString("0");
        }
      }
      return strNumero;
    }
    #endregion

    #region Métodos Públicos

    #region Método(s) de Validação
    /// <summary>
    /// Returns true or throws; no path returns false. The document's schema is checked first, then
    /// the modal's schema.
    /// </summary>
    public bool validar(global::Modelos.TClienteWeb clienteWeb)
    {
      try
      {
        // IdMDFeExiste either returns true or throws, so this block runs whenever the document
        // passes the identification check.
        if (IdMDFeExiste())
        {
          dynamic arquivosSchema = clienteWeb.Configuracoes.Schemas.Arquivos;
          // With Pasta P and Arquivo A under the "MDFe" key and sVersaoSchema V, the path becomes
          // <app root>\Schemas\V\P\A.xsd. Without that key the name is empty and the path ends in
          // "\.xsd".
          string nomeSchema = (arquivosSchema["MDFe"] != null) ? arquivosSchema["MDFe"].Pasta + "\\" + arquivosSchema["MDFe"].Arquivo : "";
          string caminhoSchema = HttpRuntime.AppDomainAppPath + "\\Schemas\\" + this.sVersaoSchema + "\\" + nomeSchema + ".xsd";
          this.validarObjeto(this.oMDFe, caminhoSchema);

          // A missing infModal, or one with no Any content, is treated as an error instead of
          // skipping modal validation.
          if ((this.oMDFe as dynamic).infMDFe.infModal != null && (this.oMDFe as dynamic).infMDFe.infModal.Any != null)
          {
            MDFeModalSW mdfeModal = this.ModalEnviado((this.oMDFe as dynamic).infMDFe.infModal.Any, this.sVersaoSchema);
            // When no known modal tag is found, ModalEnviado returns null, this check is skipped
            // and validar still returns true.
            if (mdfeModal != null)
            {
              // The enum name of the modal type is the key used to look up that modal's schema
              // folder and file in the same configuration.
              string tipoModal = mdfeModal.Tipo.ToString();
              string nomeSchemaModal = (arquivosSchema[tipoModal] != null) ? arquivosSchema[tipoModal].Pasta + "\\" + arquivosSchema[tipoModal].Arquivo : "";
              caminhoSchema = HttpRuntime.AppDomainAppPath + "\\Schemas\\" + this.sVersaoSchema + "\\" + nomeSchemaModal + ".xsd";
              this.validarObjeto(mdfeModal.MDFeModal, caminhoSchema);
            }
          }
          else
            throw new ExceptionSW(MDFeStrings.FalhaLocalizarTagInfModalMDFe);
        }
      }
      catch (ExceptionSW excSW)
      {
        throw excSW;
      }

      catch (System.Exception excSis)
      {
        // Wraps unexpected errors with the inner exception messages, tagging them with the
        // FuncValidar identifier.
        throw new ExceptionSW(LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(excSis), excSis, "Ocorreu uma falha ao salvar o MDFe validado no diretório do Cliente WEB.", MDFeStrings.FuncValidar, "");
      }
      return true;
    }

    /// <summary>
    /// Walks oMDFe, infMDFe and ide in that order, throwing a distinct message at the first missing
    /// level, so the cMDF check only runs once its parents exist.
    /// </summary>
    private bool IdMDFeExiste()
    {
      try
      {
        if (this.oMDFe != null)
        {
          if ((this.oMDFe as dynamic).infMDFe != null && (this.oMDFe as dynamic).infMDFe.ide != null)
          {
            // A code made only of whitespace counts as missing, the same as null.
            if ((this.oMDFe as dynamic).infMDFe.ide.cMDF == null || (this.oMDFe as dynamic).infMDFe.ide.cMDF.Trim() == "")
              throw new ExceptionSW("O código numérico do MDFe não foi informado.", null, "", MDFeStrings.FuncIdMDFeExiste, "");
          }
          else
            throw new ExceptionSW("Não foi possível localizar a identificação do MDFe.");
        }
        else
          throw new ExceptionSW(MDFeStrings.MDFeNulo);
        return true;
      }
      catch (ExceptionSW excSW)
      {
        throw excSW;
      }
      catch (System.Exception excSis)
      {
        throw new ExceptionSW(LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(excSis), excSis, "Ocorreu uma falha ao verificar se o ID do MDFe existe.", MDFeStrings.FuncIdMDFeExiste, "");
      }
    }
    /// <summary>
    /// Round-trips the object through its XML text so that validation sees exactly what
    /// serialization produces; it returns true or throws.
    /// </summary>
    private bool validarObjeto(object objeto, string caminhoSchema)
    {
      try
      {
        string xml = LibrarySW.SerializacaoXml.Serializar(objeto as dynamic);
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(xml);

        LibrarySW.ValidacaoXml.Validar(xmlDoc, caminhoSchema, false);

        return true;
      }
      catch (ExceptionSW excSW)
      {
        throw excSW;
      }
      catch (System.Exception excSis)
      {
        throw new ExceptionSW(LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(excSis), excSis, "Ocorreu uma falha ao salvar o conteúdo do MDFe.", MDFeStrings.FuncValidar, "");
      }
    }

    /// <summary>
    /// Retorna o Modal Enviado
    /// </summary>
    private MDFeModalSW ModalEnviado(XmlElement e, String versaoSchema)
    {
      // The tags are checked in the order road, air, waterway, rail, and the first one found
      // decides the type, so only one modal is returned even if several tags are present.
      MDFeModalSW mdfeModal = null;
      try
      {
        if (e != null)
        {
          XmlDocument xmlDoc = ConverterXMLElementEmXMLDocument(e);

          if (LibrarySW.ExtensoesSW.LocalizarXmlNode.LocalizarNode(xmlDoc, MDFeStrings.tagModalRodo).Length > 0)
            mdfeModal = new MDFeModalSW(MDFeModalTipo.Rodoviário, versaoSchema);
          else if (LibrarySW.ExtensoesSW.LocalizarXmlNode.LocalizarNode(xmlDoc, MDFeStrings.tagModalAereo).Length > 0)
            mdfeModal = new MDFeModalSW(MDFeModalTipo.Aéreo, versaoSchema);
          else if (LibrarySW.ExtensoesSW.LocalizarXmlNode.LocalizarNode(xmlDoc, MDFeStrings.tagModalAquaviario).Length > 0)
            mdfeModal = new MDFeModalSW(MDFeModalTipo.Aquaviário, versaoSchema);
          else if (LibrarySW.ExtensoesSW.LocalizarXmlNode.LocalizarNode(xmlDoc, MDFeStrings.tagModalFerroviario).Length > 0)
            mdfeModal = new MDFeModalSW(MDFeModalTipo.Ferroviário, versaoSchema);

          if (mdfeModal != null)
            mdfeModal.MDFeModal = LibrarySW.SerializacaoXml.XmlDesserializa(xmlDoc.OuterXml, mdfeModal.MDFeModal.GetType());
        }
        return mdfeModal;
      }
      catch (ExceptionSW excSW)
      {
        throw excSW;
      }
      catch (System.Exception excSis)
      {
        // Unexpected failures while detecting or deserializing the modal become ExceptionSW with
        // the inner messages appended.
        throw new ExceptionSW("Ocorreu uma falha ao carregar a informação sobre o Modal do MDFe." + Environment.NewLine + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(excSis));
      }
    }

    /// <summary>
    /// Converter objeto XmlElement em XmlDocument
    /// </summary>
    private XmlDocument ConverterXMLElementEmXMLDocument(XmlElement e)
    {
      // Copies the element into a standalone document whose root is the element itself, so the tag
      // search and the deserialization work on the modal alone, separate from the rest of the
      // MDFe.
      StringBuilder sbTexto = new StringBuilder();
      using (XmlWriter oXmlWriter = XmlWriter.Create(sbTexto))
      {
        e.WriteTo(oXmlWriter);
        oXmlWriter.Flush();
        // Flushing and closing before leaving the block makes sure the whole element is in sbTexto
        // before it is parsed below.
        oXmlWriter.Close();
      }
      XmlDocument docTemp = new XmlDocument();
      docTemp.LoadXml(sbTexto.ToString());

      return docTemp;
    }

    #endregion
    #endregion
  }
}

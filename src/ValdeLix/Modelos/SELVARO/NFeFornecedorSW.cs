/*
 * Holds one NF-e received from a supplier, along with its authorization protocol, cancellation
 * objects, events, status and extra data, and checks whether that protocol matches the note's
 * signature. The versioned constructor reads the schema version string and picks one namespace of
 * generated classes, then stores their instances in object-typed fields. Callers therefore need
 * VersaoSchema to know which concrete types they hold. The two digest checks read those objects
 * through dynamic binding, so they work with whichever namespace was chosen, provided it exposes
 * the same member paths.
 */
namespace ValdeLix.Modelos.SELVARO
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using LibrarySW;

    [Serializable()]
    public class NFeFornecedorSW
    {
        private int iCodNFe;
        private string sChNFe;
        private string sVersaoSchema;
        private string sSerie;
        private string sNumero;
        private string sNSU;
        private string sCnpjCpfDestinatario;
        private string sUF;
        private DateTime dDataEmissao;
        private DateTime dDataAutorizacao;
        private string sNProtProtNFe;
        private bool bDanfeImpresso;
        private int oTipoEmissao;
        private int oTipoAmbiente;
        private NFeStatusSW oStatus;
        private MDeStatusSW oStatusMDe;
        /// <summary>
        /// Holds the TNFe of the namespace chosen by the versioned constructor. Its runtime type
        /// decides which members exist, and isSameDigestValue reads
        /// Signature.SignedInfo.Reference.DigestValue from it.
        /// </summary>
        private object oNFe;
        /// <summary>
        /// Holds that namespace's TProtNFe, and the parameterless isSameDigestValue reads
        /// infProt.digVal from it.
        /// </summary>
        private object oProtNFe;
        /// <summary>
        /// Stays null for PL_008b and PL_008d, because those switch cases build no TCancNFe, so
        /// code that reads CancNfe must handle null for those versions.
        /// </summary>
        private object oCancNFe;
        private object oRetCancNFe;
        /// <summary>
        /// Neither constructor sets this, so it stays null until assigned.
        /// </summary>
        private NFeEventoSW[] oEventosNFe;
        private XmlDocument oXmlNfeProc;
        private XmlDocument oXmlProcCancNFe;
        private InfoExtraNFeSW oInfoExtraNFe;

        /// <summary>
        /// Sets no field, so NFe, ProtNFe, Status, StatusMDe and InfoExtraNFe all stay null. The
        /// digest checks throw a RuntimeBinderException until NFe is assigned.
        /// </summary>
        public NFeFornecedorSW()
            : base()
        {
        }

        /// <summary>
        /// Builds the version-specific objects first, then the status objects and the extra info. A
        /// failure at any step reaches the caller as an ExceptionSW and yields no instance.
        /// </summary>
        public NFeFornecedorSW(string versaoSchema)
            : base()
        {
            try
            {
                this.sVersaoSchema = versaoSchema;

                // Example: a string that getVersaoSchema maps to versaoPL_006g yields
                // PL_006g.TNFe, TProtNFe, TCancNFe and TRetCancNFe, all four from the same
                // namespace.
                switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                {
                    case versaoSchemaSEFAZ.versaoPL_005a:
                        oNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TNFe();
                        oProtNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TProtNFe();
                        oCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TCancNFe();
                        oRetCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TRetCancNFe();
                        break;
                    case versaoSchemaSEFAZ.versaoPL_005d:
                        oNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TNFe();
                        oProtNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TProtNFe();
                        oCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TCancNFe();
                        oRetCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TRetCancNFe();
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006g:
                        oNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TNFe();
                        oProtNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TProtNFe();
                        oCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TCancNFe();
                        oRetCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TRetCancNFe();
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006j:
                        oNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TNFe();
                        oProtNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TProtNFe();
                        oCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TCancNFe();
                        oRetCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TRetCancNFe();
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006n:
                        oNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TNFe();
                        oProtNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TProtNFe();
                        oCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TCancNFe();
                        oRetCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TRetCancNFe();
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006r:
                        oNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TNFe();
                        oProtNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TProtNFe();
                        oCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TCancNFe();
                        oRetCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TRetCancNFe();
                        break;
                    case versaoSchemaSEFAZ.versaoPL_006s:
                        oNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TNFe();
                        oProtNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TProtNFe();
                        oCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TCancNFe();
                        oRetCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TRetCancNFe();
                        break;
                    // From here on only three objects are created per version, and oCancNFe keeps
                    // its default null.
                    case versaoSchemaSEFAZ.versaoPL_008b:
                        oNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNFe();
                        oProtNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TProtNFe();
                        oRetCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TRetCancNFe();
                        break;
                    case versaoSchemaSEFAZ.versaoPL_008d:
                        oNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNFe();
                        oProtNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TProtNFe();
                        oRetCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TRetCancNFe();
                        break;
                    default:
                        // A version of the enum with no case above ends up here (an unknown version
                        // string already throws in getVersaoSchema, and the second catch below wraps
                        // that). This ExceptionSW is passed on by the first catch and not wrapped again.
                        throw new ExceptionSW(String.Format(Informacoes.getMensagem(Informacoes.MENSAGEM_ERRO_VERSAO_SCHEMA_INVALIDA), versaoSchema));
                }
                oStatus = new NFeStatusSW();
                this.oStatusMDe = new MDeStatusSW();
                // The product list starts empty rather than null, so callers can add
                // InfoExtraNFeProdutoSW items straight away.
                oInfoExtraNFe = new InfoExtraNFeSW();
                oInfoExtraNFe.InfoExtraNFeProdutos = new List<InfoExtraNFeProdutoSW>();
            }
            catch (ExceptionSW e)
            {
                throw e;
            }
            catch (Exception e) 
            {
                // Any other exception becomes an ExceptionSW whose text is the deserialization
                // message filled with the messages that GetMensagensInnerException collects from
                // e.
                throw new ExceptionSW(String.Format(Informacoes.getMensagem(Informacoes.MENSAGEM_ERRO_AO_DESERIALIZAR), LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(e)));
            }

            oStatus = new NFeStatusSW();
        }

        public int codNFe
        {
            get { return this.iCodNFe; }
            set { this.iCodNFe = value; }
        }

        public string chNFe
        {
            get { return this.sChNFe; }
            set { this.sChNFe = value; }
        }

        /// <summary>
        /// Only the versioned constructor uses the version to choose types. Assigning a new value
        /// here does not rebuild NFe, ProtNFe, CancNfe or RetCancNFe, so the value must stay
        /// consistent with their types.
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
        /// Número da Nota Fiscal
        /// </summary>
        public string Numero
        {
            get { return this.sNumero; }
            set { this.sNumero = value; }
        }

        public string NSU
        {
            get { return this.sNSU; }
            set { this.sNSU = value; }
        }

        public string CnpjCpfDestinatario
        {
            get { return this.sCnpjCpfDestinatario; }
            set { this.sCnpjCpfDestinatario = value; }
        }
        public string UF
        {
            get { return this.sUF; }
            set { this.sUF = value; }
        }

        public DateTime DataEmissao
        {
            get { return this.dDataEmissao; }
            set { this.dDataEmissao = value; }
        }
        public DateTime DataAutorizacao
        {
            get { return this.dDataAutorizacao; }
            set { this.dDataAutorizacao = value; }
        }

        public string nProtProtNFe
        {
            get { return this.sNProtProtNFe; }
            set { this.sNProtProtNFe = value; }
        }

        public bool DanfeImpresso
        {
            get { return this.bDanfeImpresso; }
            set { this.bDanfeImpresso = value; }
        }


        public int TipoEmissao
        {
            get { return this.oTipoEmissao; }
            set { this.oTipoEmissao = value; }
        }

        public int TipoAmbiente
        {
            get { return this.oTipoAmbiente; }
            set { this.oTipoAmbiente = value; }
        }
        
        /// <summary>
        /// Set to a fresh NFeStatusSW by the versioned constructor only, and null after the
        /// parameterless one.
        /// </summary>
        public NFeStatusSW Status
        {
            get { return oStatus; }
            set { oStatus = value; }
        }

        /// <summary>
        /// Like Status, this is filled only by the versioned constructor.
        /// </summary>
        public MDeStatusSW StatusMDe
        {
            get { return oStatusMDe; }
            set { oStatusMDe = value; }
        }

        /// <summary>
        /// Nota Fiscal (TNFe) ref. versão schema
        /// </summary>
        public object NFe
        {
            // Returns object, so callers cast it to the TNFe of VersaoSchema's namespace or read
            // it through dynamic, as isSameDigestValue does.
            get 
            { 
                return this.oNFe; 
            }
            set 
            { 
                this.oNFe = value; 
            }
        }

        /// <summary>
        /// ProtNFe (TProtNFe) ref. versão schema
        /// </summary>
        public object ProtNFe
        {
            get { return this.oProtNFe; }
            set { this.oProtNFe = value; }
        }

        /// <summary>
        /// CancNFe (TCancNFe) ref. versão schema
        /// </summary>
        public object CancNfe
        {
            // Returns null for PL_008b and PL_008d objects built by the versioned constructor.
            get { return this.oCancNFe; }
            set { this.oCancNFe = value; }
        }

        /// <summary>
        /// RetCancNFe (TRetCancNFe) ref. versão schema
        /// </summary>
        public object RetCancNFe
        {
            get { return this.oRetCancNFe; }
            set { this.oRetCancNFe = value; }
        }


        /// <summary>
        /// Informações Extras da NFE
        /// </summary>
        public InfoExtraNFeSW InfoExtraNFe
        {
            // After the versioned constructor this holds an instance with an empty product list,
            // and after the parameterless one it is null.
            get { return this.oInfoExtraNFe; }
            set { this.oInfoExtraNFe = value; }
        }

        /// <summary>
        /// XmlDocument contendo NFE e o Protocolo de Autorizacao
        /// </summary>
        public XmlDocument XmlNfeProc
        {
            // This class never fills this document itself, so it is null until a caller assigns
            // it.
            get { return this.oXmlNfeProc; }
            set { this.oXmlNfeProc = value; }
        }

        /// <summary>
        /// XmlDocument contendo CancNFe e o RetCancNFe
        /// </summary>
        public XmlDocument XmlProcCancNFe
        {
            get { return this.oXmlProcCancNFe; }
            set { this.oXmlProcCancNFe = value; }
        }

        public NFeEventoSW[] EventosNFe
        {
            // Null until assigned, so readers must check before iterating.
            get { return this.oEventosNFe; }
            set { this.oEventosNFe = value; }
        }

        /// <summary>
        /// Compara o DigestValue da assinatura da NFe com o digVal do protocolo de autorização do objeto
        /// </summary>
        public bool isSameDigestValue()
        {
            // Both strings start empty, so if any check in the guard fails the method returns
            // false.
            string digestValueNfe = "";
            string digestValueProt = "";

            // Every link below Signature is null-checked, but oNFe and oProtNFe.infProt are not.
            // Both must be non-null, because dynamic member access on null throws a
            // RuntimeBinderException.
            if (((dynamic)this.oNFe).Signature != null
                && ((dynamic)this.oNFe).Signature.SignedInfo != null
                && ((dynamic)this.oNFe).Signature.SignedInfo.Reference != null
                && ((dynamic)this.oNFe).Signature.SignedInfo.Reference.DigestValue != null
                && ((dynamic)this.oNFe).Signature.SignedInfo.Reference.DigestValue.Length > 0
                && ((dynamic)this.oProtNFe).infProt.digVal != null
                && ((dynamic)this.oProtNFe).infProt.digVal.Length > 0)
            {
                // Both byte arrays are turned into text by Conversao and compared as strings, so
                // the match depends on their content, not on array references.
                digestValueNfe = Conversao.ConverterByteArrayParaBase64(
                    ((dynamic)this.oNFe).Signature.SignedInfo.Reference.DigestValue);

                digestValueProt = Conversao.ConverterByteArrayParaBase64(
                    ((dynamic)this.oProtNFe).infProt.digVal);
            }

            // The empty check keeps two untouched empty strings from counting as a match when the
            // guard above failed.
            return (!String.IsNullOrEmpty(digestValueNfe) && digestValueNfe == digestValueProt);
        }

        /// <summary>
        /// Compara o DigestValue da assinatura da NFe com o digVal do protocolo de autorização informado
        /// </summary>
        public bool isSameDigestValue(object protNFe)
        {
            // Follows the same steps as the parameterless overload, but digVal comes from protNFe,
            // so the stored ProtNFe is neither read nor needed. protNFe and its infProt must be
            // non-null.
            string digestValueNfe = "";
            string digestValueProt = "";

            // oNFe must still be set on this instance, because the note's digest always comes from
            // this object, not from the argument.
            if (((dynamic)this.oNFe).Signature != null
                && ((dynamic)this.oNFe).Signature.SignedInfo != null
                && ((dynamic)this.oNFe).Signature.SignedInfo.Reference != null
                && ((dynamic)this.oNFe).Signature.SignedInfo.Reference.DigestValue != null
                && ((dynamic)this.oNFe).Signature.SignedInfo.Reference.DigestValue.Length > 0
                && ((dynamic)protNFe).infProt.digVal != null
                && ((dynamic)protNFe).infProt.digVal.Length > 0)
            {
                digestValueNfe = Conversao.ConverterByteArrayParaBase64(
                    ((dynamic)this.oNFe).Signature.SignedInfo.Reference.DigestValue);

                digestValueProt = Conversao.ConverterByteArrayParaBase64(
                    ((dynamic)protNFe).infProt.digVal);
            }

            // Example: if protNFe.infProt.digVal is empty, the guard fails and digestValueNfe
            // stays empty, so the result is false even when the note itself is signed.
            return (!String.IsNullOrEmpty(digestValueNfe) && digestValueNfe == digestValueProt);
        }
    }
}

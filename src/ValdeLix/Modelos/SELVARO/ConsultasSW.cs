/*
 * Builds, for one chosen layout version, the request, response and processed-record objects used
 * by web service queries, and keeps them in fields typed object so that one class can carry
 * classes from many version namespaces. The constructor turns the version string into an enum
 * through ModelosGenerico.getVersaoSchema and then fills only the fields that the matching branch
 * creates; the rest stay null. In the versions that support several event kinds, the tpEvento
 * argument picks which event record class is created. After construction the properties only read
 * and replace the stored objects, so callers reach their members through dynamic or through a cast
 * to the matching version class.
 */
using System;

using System.Xml.Serialization;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Marks the class for runtime serialization. Because every field is typed object, whether an
    /// instance can be serialized depends on the objects stored in those fields.
    /// </summary>
    [Serializable()]
    public class ConsultasSW
    {
        /// <summary>
        /// Each pair of fields below holds a request object and its matching response object for
        /// one query. Every branch that sets a pair creates both objects from the same version
        /// namespace.
        /// </summary>
        private object oConsSitNFe;
        private object oRetConsSitNFe;

        private object oConsStatServ;
        private object oRetConsStatServ;

        private object oConsCad;
        private object oRetConsCad;

        /// <summary>
        /// These four hold processed records rather than request and response pairs. Which of them
        /// a version fills differs by branch, and the class of oProcEvento also depends on
        /// tpEvento.
        /// </summary>
        private object oNfeProc;
        private object oProcCancNFe;
        private object oProcInutNFe;
        private object oProcEvento;

        private object oConsNFeDest;
        private object oRetConsNFeDest;
        
        /// <summary>
        /// Keeps the string exactly as it was passed in. The enum parsed from it is used only
        /// inside the constructor and is not stored.
        /// </summary>
        private string sVersaoSchema;

        /// <summary>
        /// tpEvento defaults to CartaCorrecao and is read only by the PL_006n, PL_006r, PL_006s,
        /// PL_008b and PL_008d branches; the older branches ignore it. If the value matches none of
        /// the three cases in a branch that switches on it, oProcEvento stays null and no error is
        /// raised.
        /// </summary>
        public ConsultasSW(string versaoSchema, TipoEvento tpEvento = TipoEvento.CartaCorrecao)
        {
            try
            {
                this.sVersaoSchema = versaoSchema;

                // getVersaoSchema runs before any field is set. If it throws, the constructor
                // leaves through the catch blocks and no instance reaches the caller.
                switch (ModelosGenerico.getVersaoSchema(versaoSchema))
                {
                    // PL_005a fills the situation, status and registry pairs plus three processed
                    // records. oProcEvento, oConsNFeDest and oRetConsNFeDest are not set here and
                    // stay null.
                    case versaoSchemaSEFAZ.versaoPL_005a:
                        this.oConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TConsSitNFe();
                        this.oRetConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TRetConsSitNFe();
                        this.oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_005a.TConsStatServ();
                        this.oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_005a.TRetConsStatServ();
                        this.oConsCad = new ValdeLix.Modelos.MSEFAZ.PL_005a.TConsCad();
                        // oConsCad is typed object, so infCons is assigned through dynamic and
                        // bound at run time. A class without a writable infCons member would raise
                        // a runtime binder exception here, which the general catch turns into an
                        // ExceptionSW. On success, callers find infCons already created and can
                        // set its fields directly.
                        dynamic dConsCad = this.oConsCad;
                        dConsCad.infCons = new ValdeLix.Modelos.MSEFAZ.PL_005a.TConsCadInfCons();
                        this.oRetConsCad = new ValdeLix.Modelos.MSEFAZ.PL_005a.TRetConsCad();
                        this.oNfeProc = new ValdeLix.Modelos.MSEFAZ.PL_005a.TNfeProc();
                        this.oProcCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TProcCancNFe();
                        this.oProcInutNFe = new ValdeLix.Modelos.MSEFAZ.PL_005a.TProcInutNFe();
                        break;
                    // PL_005d creates the same fields as PL_005a except the voiding record, so
                    // oProcInutNFe stays null along with the event and recipient-query fields.
                    case versaoSchemaSEFAZ.versaoPL_005d:
                        this.oConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TConsSitNFe();
                        this.oRetConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TRetConsSitNFe();
                        this.oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_005d.TConsStatServ();
                        this.oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_005d.TRetConsStatServ();
                        this.oConsCad = new ValdeLix.Modelos.MSEFAZ.PL_005d.TConsCad();
                        dynamic dConsCad005d = this.oConsCad;
                        dConsCad005d.infCons = new ValdeLix.Modelos.MSEFAZ.PL_005d.TConsCadInfCons();
                        this.oRetConsCad = new ValdeLix.Modelos.MSEFAZ.PL_005d.TRetConsCad();
                        this.oNfeProc = new ValdeLix.Modelos.MSEFAZ.PL_005d.TNfeProc();
                        this.oProcCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_005d.TProcCancNFe();
                        break;
                    // PL_006g is the first version here with an event record. It creates the same
                    // TProcEvento whatever tpEvento is.
                    case versaoSchemaSEFAZ.versaoPL_006g:
                        this.oConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TConsSitNFe();
                        this.oRetConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TRetConsSitNFe();
                        this.oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006g.TConsStatServ();
                        this.oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006g.TRetConsStatServ();
                        this.oConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006g.TConsCad();
                        dynamic dConsCad006g = this.oConsCad;
                        dConsCad006g.infCons = new ValdeLix.Modelos.MSEFAZ.PL_006g.TConsCadInfCons();
                        this.oRetConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006g.TRetConsCad();
                        this.oNfeProc = new ValdeLix.Modelos.MSEFAZ.PL_006g.TNfeProc();
                        this.oProcCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TProcCancNFe();
                        this.oProcInutNFe = new ValdeLix.Modelos.MSEFAZ.PL_006g.TProcInutNFe();
                        this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006g.TProcEvento();
                        break;
                    // PL_006j mirrors PL_006g with classes from its own namespace and likewise
                    // ignores tpEvento.
                    case versaoSchemaSEFAZ.versaoPL_006j:
                        this.oConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TConsSitNFe();
                        this.oRetConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TRetConsSitNFe();
                        this.oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006j.TConsStatServ();
                        this.oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006j.TRetConsStatServ();
                        this.oConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006j.TConsCad();
                        dynamic dConsCad006j = this.oConsCad;
                        dConsCad006j.infCons = new ValdeLix.Modelos.MSEFAZ.PL_006j.TConsCadInfCons();
                        this.oRetConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006j.TRetConsCad();
                        this.oNfeProc = new ValdeLix.Modelos.MSEFAZ.PL_006j.TNfeProc();
                        this.oProcCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TProcCancNFe();
                        this.oProcInutNFe = new ValdeLix.Modelos.MSEFAZ.PL_006j.TProcInutNFe();
                        this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006j.TProcEvento();
                        break;
                    // From PL_006n on, tpEvento selects the event record class. For example,
                    // tpEvento = Cancelamento creates PL_006n.EventoCancelamento_v100.TProcEvento,
                    // while the default CartaCorrecao creates the namespace's plain TProcEvento.
                    case versaoSchemaSEFAZ.versaoPL_006n:
                        this.oConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TConsSitNFe();
                        this.oRetConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TRetConsSitNFe();
                        this.oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006n.TConsStatServ();
                        this.oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006n.TRetConsStatServ();
                        this.oConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006n.TConsCad();
                        dynamic dConsCad006n = this.oConsCad;
                        dConsCad006n.infCons = new ValdeLix.Modelos.MSEFAZ.PL_006n.TConsCadInfCons();
                        this.oRetConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006n.TRetConsCad();
                        this.oNfeProc = new ValdeLix.Modelos.MSEFAZ.PL_006n.TNfeProc();
                        this.oProcCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TProcCancNFe();
                        this.oProcInutNFe = new ValdeLix.Modelos.MSEFAZ.PL_006n.TProcInutNFe();

                        // Only oProcEvento depends on tpEvento; every other field in this branch
                        // is created the same way for all three event types.
                        switch (tpEvento)
                        {
                            case TipoEvento.CartaCorrecao:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006n.TProcEvento();
                                break;

                            case TipoEvento.ManifestacaoDestinatario:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006n.EventoManifestaDestinat_v100.TProcEvento();
                                break;

                            case TipoEvento.Cancelamento:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006n.EventoCancelamento_v100.TProcEvento();
                                break;
                        }

                        // The response object gets no preset values; only the request object below
                        // receives fixed values.
                        this.oRetConsNFeDest = new ValdeLix.Modelos.MSEFAZ.PL_006n.TRetConsNFeDest();
                        this.oConsNFeDest = new ValdeLix.Modelos.MSEFAZ.PL_006n.TConsNFeDest();
                        // The recipient query is set up through dynamic with fixed choices:
                        // versao is set to Item101 and xServ to CONSULTARNFEDEST.
                        // Only the remaining query fields are left for the caller to fill.
                        dynamic dConsNFeDest = this.oConsNFeDest;
                        dConsNFeDest.versao = ValdeLix.Modelos.MSEFAZ.PL_006n.TVeConsNFeDest.Item101;
                        dConsNFeDest.xServ = ValdeLix.Modelos.MSEFAZ.PL_006n.TConsNFeDestXServ.CONSULTARNFEDEST;
                        break;

                    // PL_006r follows the PL_006n layout, including the fixed versao and xServ
                    // values on the recipient query, using classes from its own namespace.
                    case versaoSchemaSEFAZ.versaoPL_006r:
                        this.oConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TConsSitNFe();
                        this.oRetConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TRetConsSitNFe();
                        this.oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006r.TConsStatServ();
                        this.oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006r.TRetConsStatServ();
                        this.oConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006r.TConsCad();
                        dynamic dConsCad006r = this.oConsCad;
                        dConsCad006r.infCons = new ValdeLix.Modelos.MSEFAZ.PL_006r.TConsCadInfCons();
                        this.oRetConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006r.TRetConsCad();
                        this.oNfeProc = new ValdeLix.Modelos.MSEFAZ.PL_006r.TNfeProc();
                        this.oProcCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TProcCancNFe();
                        this.oProcInutNFe = new ValdeLix.Modelos.MSEFAZ.PL_006r.TProcInutNFe();

                        switch (tpEvento)
                        {
                            case TipoEvento.CartaCorrecao:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006r.TProcEvento();
                                break;

                            case TipoEvento.ManifestacaoDestinatario:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006r.EventoManifestaDestinat_v100.TProcEvento();
                                break;

                            case TipoEvento.Cancelamento:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006r.EventoCancelamento_v100.TProcEvento();
                                break;
                        }

                        this.oRetConsNFeDest = new ValdeLix.Modelos.MSEFAZ.PL_006r.TRetConsNFeDest();
                        this.oConsNFeDest = new ValdeLix.Modelos.MSEFAZ.PL_006r.TConsNFeDest();
                        dynamic dConsNFeDest006r = this.oConsNFeDest;
                        dConsNFeDest006r.versao = ValdeLix.Modelos.MSEFAZ.PL_006r.TVeConsNFeDest.Item101;
                        dConsNFeDest006r.xServ = ValdeLix.Modelos.MSEFAZ.PL_006r.TConsNFeDestXServ.CONSULTARNFEDEST;
                        break;

                    // PL_006s repeats the PL_006r pattern. Its event classes are also reused by
                    // the PL_008b and PL_008d branches below, so changing them affects those
                    // versions too.
                    case versaoSchemaSEFAZ.versaoPL_006s:
                        this.oConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TConsSitNFe();
                        this.oRetConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TRetConsSitNFe();
                        this.oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006s.TConsStatServ();
                        this.oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_006s.TRetConsStatServ();
                        this.oConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006s.TConsCad();
                        dynamic dConsCad006s = this.oConsCad;
                        dConsCad006s.infCons = new ValdeLix.Modelos.MSEFAZ.PL_006s.TConsCadInfCons();
                        this.oRetConsCad = new ValdeLix.Modelos.MSEFAZ.PL_006s.TRetConsCad();
                        this.oNfeProc = new ValdeLix.Modelos.MSEFAZ.PL_006s.TNfeProc();
                        this.oProcCancNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TProcCancNFe();
                        this.oProcInutNFe = new ValdeLix.Modelos.MSEFAZ.PL_006s.TProcInutNFe();

                        switch (tpEvento)
                        {
                            case TipoEvento.CartaCorrecao:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006s.TProcEvento();
                                break;

                            case TipoEvento.ManifestacaoDestinatario:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006s.EventoManifestaDestinat_v100.TProcEvento();
                                break;

                            case TipoEvento.Cancelamento:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006s.EventoCancelamento_v100.TProcEvento();
                                break;
                        }

                        this.oRetConsNFeDest = new ValdeLix.Modelos.MSEFAZ.PL_006s.TRetConsNFeDest();
                        this.oConsNFeDest = new ValdeLix.Modelos.MSEFAZ.PL_006s.TConsNFeDest();
                        dynamic dConsNFeDest006s = this.oConsNFeDest;
                        dConsNFeDest006s.versao = ValdeLix.Modelos.MSEFAZ.PL_006s.TVeConsNFeDest.Item101;
                        dConsNFeDest006s.xServ = ValdeLix.Modelos.MSEFAZ.PL_006s.TConsNFeDestXServ.CONSULTARNFEDEST;
                        break;

                    // PL_008b builds no registry query, cancellation record or recipient query, so
                    // those fields stay null.
                    case versaoSchemaSEFAZ.versaoPL_008b:
                        this.oConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TConsSitNFe();
                        this.oRetConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TRetConsSitNFe();
                        this.oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_008b.TConsStatServ();
                        this.oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_008b.TRetConsStatServ();
                        this.oNfeProc = new ValdeLix.Modelos.MSEFAZ.PL_008b.TNfeProc();
                        this.oProcInutNFe = new ValdeLix.Modelos.MSEFAZ.PL_008b.TProcInutNFe();

                        switch (tpEvento)
                        {
                            // CartaCorrecao is the only event type that this branch builds from
                            // PL_008b's own namespace.
                            case TipoEvento.CartaCorrecao:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_008b.TProcEvento();
                                break;

                            case TipoEvento.ManifestacaoDestinatario:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006s.EventoManifestaDestinat_v100.TProcEvento();
                                break;

                            case TipoEvento.Cancelamento:
                                // The cancellation and recipient event records under PL_008b are
                                // created from the PL_006s namespace, not from PL_008b. Serialized
                                // output follows that class.
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006s.EventoCancelamento_v100.TProcEvento();
                                break;
                        }
                        break;

                    // PL_008d creates the same fields as PL_008b, but every event record,
                    // CartaCorrecao included, comes from PL_006s. No event class from PL_008d is
                    // used.
                    case versaoSchemaSEFAZ.versaoPL_008d:
                        this.oConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TConsSitNFe();
                        this.oRetConsSitNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TRetConsSitNFe();
                        this.oConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_008d.TConsStatServ();
                        this.oRetConsStatServ = new ValdeLix.Modelos.MSEFAZ.PL_008d.TRetConsStatServ();
                        this.oNfeProc = new ValdeLix.Modelos.MSEFAZ.PL_008d.TNfeProc();
                        this.oProcInutNFe = new ValdeLix.Modelos.MSEFAZ.PL_008d.TProcInutNFe();

                        switch (tpEvento)
                        {
                            case TipoEvento.CartaCorrecao:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006s.TProcEvento();
                                break;

                            case TipoEvento.ManifestacaoDestinatario:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006s.EventoManifestaDestinat_v100.TProcEvento();
                                break;

                            case TipoEvento.Cancelamento:
                                this.oProcEvento = new ValdeLix.Modelos.MSEFAZ.PL_006s.EventoCancelamento_v100.TProcEvento();
                                break;
                        }
                        break;

                    // This is reached for an enum member that has no case above. A string that
                    // fails to parse is handled by getVersaoSchema, and any exception it raises is
                    // wrapped by the general catch below.
                    default:
                        // The message contains the original versaoSchema string, not the parsed
                        // enum. A string that maps to an enum value with no case here is therefore
                        // reported by its text.
                        throw new LibrarySW.ExceptionSW("O schema " + versaoSchema + " não é válido.");
                } //Leiaute
            }
            catch (LibrarySW.ExceptionSW ex)
            {
                // ExceptionSW errors, including the one thrown by the default case, are rethrown
                // without being wrapped again, so their message reaches the caller as written.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a runtime binder failure on one of the dynamic
                // assignments, becomes an ExceptionSW. Its message appends the text that
                // GetMensagensInnerException builds from ex.
                throw new LibrarySW.ExceptionSW("Erro ao criar consulta webservice da SEFAZ. Erro: " + LibrarySW.Utilidades.Excecoes.GetMensagensInnerException(ex));
            }            
        }

        /// <summary>
        /// Setting VersaoSchema only replaces the stored string and rebuilds none of the objects.
        /// After a change, the fields still hold classes of the version given to the constructor.
        /// </summary>
        public string VersaoSchema
        {
            get { return this.sVersaoSchema; }
            set { this.sVersaoSchema = value; }
        }

        /// <summary>
        /// Every branch of the constructor sets this field, so it is not null right after
        /// construction. Like every property below, the setter stores any object, or null, without
        /// a check, and readers get it back as object.
        /// </summary>
        public object consSitNFe
        {
            get { return this.oConsSitNFe; }
            set { this.oConsSitNFe = value; }
        }

        public object retConsSitNFe
        {
            get { return this.oRetConsSitNFe; }
            set { this.oRetConsSitNFe = value; }
        }

        /// <summary>
        /// Also set by every branch, so the status query is available for every version the
        /// constructor accepts.
        /// </summary>
        public object consStatServ
        {
            get { return this.oConsStatServ; }
            set { this.oConsStatServ = value; }
        }

        public object retConsStatServ
        {
            get { return this.oRetConsStatServ; }
            set { this.oRetConsStatServ = value; }
        }

        /// <summary>
        /// Null for PL_008b and PL_008d. For the other versions it comes with infCons already
        /// created.
        /// </summary>
        public object consCad
        {
            get { return this.oConsCad; }
            set { this.oConsCad = value; }
        }

        public object retConsCad
        {
            get { return this.oRetConsCad; }
            set { this.oRetConsCad = value; }
        }

        /// <summary>
        /// Null for every version except PL_006n, PL_006r and PL_006s, the only branches that
        /// create the recipient-query pair.
        /// </summary>
        public object retConsNFeDest
        {
            get { return this.oRetConsNFeDest; }
            set { this.oRetConsNFeDest = value; }
        }

        /// <summary>
        /// When the constructor creates this object, it already carries the fixed versao and xServ
        /// values. Replacing it through the setter drops them unless the new object sets them too.
        /// </summary>
        public object consNFeDest
        {
            get { return this.oConsNFeDest; }
            set { this.oConsNFeDest = value; }
        }

        /// <summary>
        /// Set by every branch of the constructor, with a class from the same namespace as the
        /// selected version.
        /// </summary>
        public object NfeProc
        {
            get { return this.oNfeProc; }
            set { this.oNfeProc = value; }
        }

        /// <summary>
        /// Left null by PL_008b and PL_008d, which create no cancellation record.
        /// </summary>
        public object ProcCancNFe
        {
            get { return this.oProcCancNFe; }
            set { this.oProcCancNFe = value; }
        }

        /// <summary>
        /// Null only for PL_005d, the one branch that does not create it.
        /// </summary>
        public object ProcInutNFe
        {
            get { return this.oProcInutNFe; }
            set { this.oProcInutNFe = value; }
        }

        /// <summary>
        /// Null for PL_005a and PL_005d, and also when tpEvento matches none of the cases.
        /// Otherwise its class depends on both version and tpEvento, so the namespace cannot be
        /// inferred from VersaoSchema alone; for example, PL_008d yields PL_006s classes.
        /// </summary>
        public object ProcEvento
        {
            get { return this.oProcEvento; }
            set { this.oProcEvento = value; }
        }
    }       
}

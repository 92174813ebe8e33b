/*
 * Builds the request object tree for sending an NF-e event, plus the empty reply object that goes
 * with it, based on the schema version and event type passed to the constructor. For the
 * PL_006_v_2_01 schema the constructor hands off to EventoNFeV200, which builds the tree with
 * typed objects. For other schemas only a correction letter can be built, through dynamic member
 * access. Any other combination throws ExceptionSW.
 */
using System;
using Modelos = ValdeLix.Modelos;
using ValdeLix.Modelos.MSEFAZ.PL_006s_Auxiliar;
using LibrarySW;


namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFeEventoSW
    {
        /// <summary>
        /// With the default tpEvento, a version other than PL_006_v_2_01 takes the
        /// correction-letter branch. The same version with any other type throws. A null
        /// versaoSchema fails at Equals with NullReferenceException, which the catch below does not
        /// handle.
        /// </summary>
        public NFeEventoSW(String versaoSchema, ValdeLix.Modelos.SELVARO.TipoEvento tpEvento = TipoEvento.CartaCorrecao)
        {
            try
            {
                this.TpEvento = tpEvento;
                sVersaoSchema = versaoSchema;
                // PL_006_v_2_01 is checked before the event type, so that schema takes the
                // EventoNFeV200 path whatever tpEvento is.
                if (versaoSchema.Equals(Schemas.PL_006_v_2_01))
                {
                    // Passes versaoPL_006s, so the reply type is looked up under that version's
                    // name.
                    EventoNFeV200(versaoSchemaSEFAZ.versaoPL_006s);
                }
                else if (this.TpEvento == TipoEvento.CartaCorrecao)
                {
                    #region Construção Dinâmica
                    // Each level must exist before the next assignment goes through it. Because
                    // the access is dynamic, a wrong member name only fails at run time.
                    oEnvEvento = new TEnvEvento();
                    ((dynamic)oEnvEvento).Evento = new TEvento[1];
                    ((dynamic)oEnvEvento).Evento[0] = new TEvento();
                    ((dynamic)oEnvEvento).Evento[0].InfEvento = new TEventoInfEvento();
                    ((dynamic)oEnvEvento).Evento[0].InfEvento.DetEvento = new TEventoInfEventoDetEvento();

                    // Here the reply is always the PL_006s type, whatever versaoSchema is.
                    oRetEnvEvento = new ValdeLix.Modelos.MSEFAZ.PL_006s.TRetEnvEvento();

                    ((dynamic)oEnvEvento).Evento[0].InfEvento.DetEvento.DescEvento = TEventoInfEventoDetEventoDescEvento.CartadeCorreção;
                    ((dynamic)oEnvEvento).Evento[0].InfEvento.DetEvento.Versao = ValdeLix.Modelos.MSEFAZ.PL_006s_Auxiliar.TEventoInfEventoDetEventoVersao.Item100;
                    ((dynamic)oEnvEvento).Evento[0].InfEvento.DetEvento.xCondUso = ValdeLix.Modelos.MSEFAZ.PL_006s_Auxiliar.TEventoInfEventoDetEventoXCondUso.ACartadeCorreçãoédisciplinadapelo1ºAdoart7ºdoConvênioSNde15dedezembrode1970epodeserutilizadapararegularizaçãodeerroocorridonaemissãodedocumentofiscaldesdequeoerronãoestejarelacionadocomIasvariáveisquedeterminamovalordoimpostotaiscomobasedecálculoalíquotadiferençadepreçoquantidadevalordaoperaçãooudaprestaçãoIIacorreçãodedadoscadastraisqueimpliquemudançadoremetenteoudodestinatárioIIIadatadeemissãooudesaída;
                    #endregion
                }
                else
                    throw new ExceptionSW(String.Format("Schema de eventos inválido para a versão {0}", versaoSchema));
            }
            catch (ExceptionSW e) { throw e; }
        }

        /// <summary>
        /// The event request of the NF-e 2.00 layout, for any event type: one event with its detail
        /// (version 1.00), and the reply of the given schema version.
        /// </summary>
        private void EventoNFeV200(versaoSchemaSEFAZ versao)
        {
            TEventoInfEventoDetEvento detEvento = new TEventoInfEventoDetEvento();
            // DescEvento and xCondUso are not set on this path, unlike the correction-letter
            // branch.
            detEvento.Versao = TEventoInfEventoDetEventoVersao.Item100;
            oEnvEvento = new TEnvEvento { Evento = new[] { new TEvento { InfEvento = new TEventoInfEvento { DetEvento = detEvento } } } };
            // The reply type is picked by a type-name string and the enum member's name, e.g.
            // "versaoPL_006s".
            oRetEnvEvento = ModelosGenerico.getNewObject("TRetEnvEvento", versao.ToString());
        }
    }
}

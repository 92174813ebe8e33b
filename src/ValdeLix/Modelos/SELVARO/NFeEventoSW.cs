/*
 * Declares only the private fields of a serializable partial NFe event class; no behavior appears
 * in this part.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable()]
    public partial class NFeEventoSW
    {
        private int iCodNFeEvento;
        private int iCodNFe;
        private string sVersaoSchema;
        private DateTime dDataRegistroEvento;
        private DateTime dDataInclusao;
        private string sNProt;
        private int iSequencia;

        private int iTipoAmbiente;
        private NFeStatusSW oStatus;

        /// <summary>
        /// Both payloads are typed as object, so readers must cast them back to a concrete type.
        /// </summary>
        private object oEnvEvento;
        private object oRetEnvEvento;
    }
}

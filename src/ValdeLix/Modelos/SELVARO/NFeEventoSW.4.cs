using System;
using System.Xml.Serialization;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Evento da NFe SELVARO
    /// </summary>
    [Serializable]
    public partial class NFeEventoSW
    {
        /// <summary>
        /// Value types default to 0 and DateTime.MinValue until assigned, so an unset key or date
        /// cannot be told apart from a real zero or minimum.
        /// </summary>
        private int iCodNFeEvento;
        private int iCodNFe;
        private string sVersaoSchema;
        private DateTime dDataRegistroEvento;
        private DateTime dDataInclusao;
        /// <summary>
        /// Kept as a string rather than a number, so leading zeros in the protocol are not lost.
        /// </summary>
        private string sNProt;
        private int iSequencia;
        private int iTipoAmbiente;
        private NFeStatusSW oStatus;

        /// <summary>
        /// Typed as object, so the class does not depend on a particular request or response type;
        /// callers must cast to the concrete type they stored.
        /// </summary>
        private object oEnvEvento;
        private object oRetEnvEvento;

        public int codNFeEvento
        {
            get { return this.iCodNFeEvento; }
            set { this.iCodNFeEvento = value; }
        }

        public int codNFe
        {
            get { return this.iCodNFe; }
            set { this.iCodNFe = value; }
        }

        public string VersaoSchema
        {
            get { return this.sVersaoSchema; }
            set { this.sVersaoSchema = value; }
        }

        public DateTime DataRegistroEvento
        {
            get { return this.dDataRegistroEvento; }
            set { this.dDataRegistroEvento = value; }
        }

        public DateTime DataInclusao
        {
            get { return this.dDataInclusao; }
            set { this.dDataInclusao = value; }
        }

        public int Sequencia
        {
            get { return this.iSequencia; }
            set { this.iSequencia = value; }
        }

        public string nProt
        {
            get { return this.sNProt; }
            set { this.sNProt = value; }
        }

        public int TipoAmbiente
        {
            get { return this.iTipoAmbiente; }
            set { this.iTipoAmbiente = value; }
        }

        /// <summary>
        /// Reference type; null until a status is assigned.
        /// </summary>
        public NFeStatusSW Status
        {
            get { return this.oStatus; }
            set { this.oStatus = value; }
        }

        public object EnvEvento
        {
            get { return this.oEnvEvento; }
            set { this.oEnvEvento = value; }
        }

        public object RetEnvEvento
        {
            get { return this.oRetEnvEvento; }
            set { this.oRetEnvEvento = value; }
        }
    }
}

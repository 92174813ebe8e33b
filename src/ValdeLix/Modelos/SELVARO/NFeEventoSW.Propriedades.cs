/*
 * Holds the data of one NFe event as read-write properties, each passing a value straight to or
 * from its backing field with no validation, conversion or defaulting. The values tie the event to
 * its NFe and record the schema version, dates, sequence, protocol number, environment type,
 * status, and the sent and returned event payloads.
 */
using System;
using System.Xml.Serialization;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Evento da NFe SELVARO
    /// </summary>
    public partial class NFeEventoSW
    {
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

        /// <summary>
        /// No range check is applied, so zero, negative or duplicate sequence values are stored
        /// exactly as given.
        /// </summary>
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

        public NFeStatusSW Status
        {
            get { return this.oStatus; }
            set { this.oStatus = value; }
        }

        /// <summary>
        /// Typed as object, so any value is accepted here and readers must cast it to the type they
        /// expect.
        /// </summary>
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

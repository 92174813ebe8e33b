/*
 * Holds the code, name, Sigla and description of one status record as plain get/set properties
 * with no validation. Every field stays 0 or null until it is set.
 */
using System;
using System.Security.Cryptography;

namespace MelraRex.Modelos.SELVARO
{
    /// <summary>
    /// Marked serializable so runtime serializers that honour this attribute can persist the four
    /// private fields; renaming those fields can break data already stored that way.
    /// </summary>
    [Serializable]
    public class NFCeStatusSW
    {
        private int iCodNfceStatus;
        private String sNome;
        private String sSigla;
        private String sDescricao;

        public NFCeStatusSW()
        {
        }

        public int CodNFCeStatus
        {
            get
            {
                return this.iCodNfceStatus;
            }


            set
            {
                this.iCodNfceStatus = value;
            }
        }


        public String Nome
        {
            get
            {
                return this.sNome;
            }


            set
            {
                this.sNome = value;
            }
        }


        public String Sigla
        {
            get
            {
                return this.sSigla;
            }


            set
            {
                this.sSigla = value;
            }
        }


        public String Descricao
        {
            get
            {
                return this.sDescricao;
            }


            set
            {
                this.sDescricao = value;
            }
        }
    }
}

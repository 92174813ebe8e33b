/*
 * Holds one status record of a numeric code and three text values, marked serializable and exposed
 * through plain get/set properties.
 */
using System;

namespace FenmeRix.Modelos.SELVARO
{
    [Serializable]
    public class CTeStatusSW
    {
        private int iCodCTeStatus;
        /// <summary>
        /// Backing fields take any value unchecked; the strings stay null until set and the code
        /// starts at zero.
        /// </summary>
        private string sNome, sSigla, sDescricao;

        #region Propriedades

        public int CodCTeStatus
        {
            get { return iCodCTeStatus; }
            set { iCodCTeStatus = value; }
        }

        public string Nome
        {
            get { return sNome; }
            set { sNome = value; }
        }

        public string Sigla
        {
            get { return sSigla; }
            set { sSigla = value; }
        }

        public string Descricao
        {
            get { return sDescricao; }
            set { sDescricao = value; }
        }

        #endregion
    }
}

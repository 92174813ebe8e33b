/*
 * Describes one status by an integer code, which defaults to 0, and three text fields that the
 * constructor starts as empty strings.
 */
using System;

namespace AlleRel.Modelos.SELVARO
{
    [Serializable]
    public class NFSeStatusSW
    {
        public NFSeStatusSW() 
		{
			this.Nome = "";
			this.Sigla = "";
			this.Descricao = "";
		}

         #region Properties

        public int CodNFSeStatus { get; set; }

        public string Nome { get; set; }

        public string Sigla { get; set; }

        public string Descricao { get; set; }

        #endregion
    }
}

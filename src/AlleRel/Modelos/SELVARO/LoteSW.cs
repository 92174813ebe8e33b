/*
 * Holds one batch as settable values: identifiers, a protocol, a hash, raw request and response
 * strings, and the NFSeSW items it contains. The constructor replaces every null default with an
 * empty string.
 */
using System;
using System.Collections.Generic;
using ValdeLix.Modelos.SELVARO;


namespace AlleRel.Modelos.SELVARO
{
    [Serializable]
    public class LoteSW
    {
        public LoteSW() 
		{
			//os dois campos baixo foram implementados por que estavam dando erro ao se passar null no objeto
			this.IdLote = "";
			this.Numero = "";

			this.ConsultarLoteRpsResposta = "";
			this.ConsultarSituacaoLoteRpsResposta = "";
			this.EnviarLoteRpsResposta = "";
			this.EnviarLoteRps = "";
			this.Protocolo = "";
			this.hashLote = "";
			// A fresh list per instance lets callers Add items right away, but the setter can
			// still put null back.
			this.ListaNFSeSW = new List<NFSeSW>();
		}

        #region Properties

        public string IdLote { get; set; }

        public string Numero { get; set; }

        public string ConsultarLoteRpsResposta { get; set; }

        public string ConsultarSituacaoLoteRpsResposta { get; set; }

        public string EnviarLoteRpsResposta { get; set; }

        public string EnviarLoteRps { get; set; }

        public string Protocolo { get; set; }

        public string hashLote { get; set; }

        public List<NFSeSW> ListaNFSeSW { get; set; }

        #endregion
    }
}

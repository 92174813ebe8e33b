namespace ValdeLix.Modelos.CTe.SELVARO {
    using Modelos;


    //
    //classe que consguarda os dados do emitente
    //

    [System.Serializable()]
    public class CTeEmitenteSW {

        public CTeEmitenteSW() {
        }

        /// <summary>
        /// Both values are plain strings with no validation, and they are null until set.
        /// </summary>
        public string RNTRC { get; set; }

        public string Modal { get; set; }
    }

}

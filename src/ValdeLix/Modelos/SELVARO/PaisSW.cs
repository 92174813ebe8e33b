using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// classe responsável por tratar os dados com relação a um país, conforme tabela 3 do manual de orientação.
    /// </summary>
    [Serializable]
    public class PaisSW
    {
        /// <summary>
        /// Local database key, separate from the country code used by SEFAZ.
        /// </summary>
        private int iCodigo;
        /// <summary>
        /// Kept as a string so any leading zeros in the code are preserved.
        /// </summary>
        private string sCodigoSefaz;
        private string sNome;

        public PaisSW()
        {
        }

        public int Codigo
        {
            get
            {
                return iCodigo;
            }
            set
            {
                iCodigo = value;
            }
        }
        public string CodigoSefaz
        {
            get
            {
                return sCodigoSefaz;
            }
            set
            {
                sCodigoSefaz = value;
            }
        }
        public string Nome
        {
            get
            {
                return sNome;
            }
            set
            {
                sNome = value;
            }
        }
    }
}

using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// classe responsável por armazenar dados do prazo da um pagamento
    /// este valor será tratado com codigo 99 conforme padrão SEFAZ
    /// </summary>
    [Serializable]
    public class PrazoSW
    {
        /// <summary>
        /// Number of days kept as text; nothing here checks that it is numeric.
        /// </summary>
        private string sPrazoDias;

        public PrazoSW() { }
        /// <summary>
        /// Goes through the property, so a null argument simply leaves the term unset.
        /// </summary>
        public PrazoSW(string prazo)
        {
            PrazoDias = prazo;
        }

        //getter e setter
        public string PrazoDias
        {
            get {
                return sPrazoDias;
            }
            set
            {
                sPrazoDias = value;
            }
        }
    }
}

/*
 * Carries a nullable integer ID_FormaPagto, a debit account, a credit account and one flag. All
 * are mutable fields behind pass-through properties.
 */
using System;
using System.Xml.Serialization;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class LancamentoSW
    {
        /// <summary>
        /// Because this field is nullable, an unset instance reports null rather than zero, so
        /// readers must handle the missing case.
        /// </summary>
        private int? sID_FormaPagto;
        private string sContaCredito;
        private string sContaDebito;
        /// <summary>
        /// This field backs GerarContaReceber and defaults to false.
        /// </summary>
        private bool sContaReceber;

        public LancamentoSW()
        {

        }

        public int? ID_FormaPagto
        {
            get { return sID_FormaPagto; }
            set { sID_FormaPagto = value; }
        }

        public string ContaDebito
        {
            get { return sContaDebito; }
            set { sContaDebito = value; }
        }

        public string ContaCredito
        {
            get { return sContaCredito; }
            set { sContaCredito = value; }
        }

        public bool GerarContaReceber
        {
            get { return sContaReceber; }
            set { sContaReceber = value; }
        }
    }
}

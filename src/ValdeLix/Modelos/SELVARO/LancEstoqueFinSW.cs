/*
 * Pairs a credit account and a debit account with a product code, all as plain text. Each property
 * passes straight through to its field.
 */
using System;
using System.Xml.Serialization;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class LancEstoqueFinSW
    {
        /// <summary>
        /// Nothing checks that the two accounts are set or that they differ, and all three fields
        /// start as null.
        /// </summary>
        private string sContaCredito;
        private string sContaDebito;
        private string sCodigoProduto;

        public LancEstoqueFinSW() { }

        public string ContaCredito
        {
            get { return sContaCredito; }
            set { sContaCredito = value; }
        }

        public string ContaDebito
        {
            get { return sContaDebito; }
            set { sContaDebito = value; }
        }

        public string CodigoProduto
        {
            get { return sCodigoProduto; }
            set { sCodigoProduto = value; }
        }
    }
}

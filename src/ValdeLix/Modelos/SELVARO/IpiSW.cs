/*
 * Holds a set of text values and two flags as a mutable data object, with no behaviour of its own.
 * Each property reads and writes only its own private field, with no validation, conversion or
 * cross-checking. Callers must therefore supply every value already formatted as text.
 */
using System;
using System.Xml.Serialization;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class IpiSW
    {
        private string cSTField;
        private string clEnqField;
        private string cEnqField;
        private string CNPJProdField;
        private string cSeloField;
        private string qSeloField;
        private string TipoCalculoField;
        /// <summary>
        /// pIPI, vUnid and qSelo are kept as strings, not numbers, so nothing here parses them or
        /// rejects empty or malformed text.
        /// </summary>
        private string vUnidField;
        private string pIPIField;
        private bool bIPICompoeBCICMS;
        private bool bIPICompoeBCICMSST;

        /// <summary>
        /// Leaves every field at its default, so all strings start as null and both flags as false
        /// until they are assigned.
        /// </summary>
        public IpiSW()
        {

        }

        public string CST
        {
            get { return cSTField; }
            set { cSTField = value; }
        }

        public string clEnq
        {
            get { return clEnqField; }
            set { clEnqField = value; }
        }

        public string cEnq
        {
            get { return cEnqField; }
            set { cEnqField = value; }
        }

        public string CNPJProd
        {
            get { return CNPJProdField; }
            set { CNPJProdField = value; }
        }

        public string cSelo
        {
            get { return cSeloField; }
            set { cSeloField = value; }
        }

        public string qSelo
        {
            get { return qSeloField; }
            set { qSeloField = value; }
        }

        public string TipoCalculo
        {
            get { return TipoCalculoField; }
            set { TipoCalculoField = value; }
        }

        public string pIPI
        {
            get { return pIPIField; }
            set { pIPIField = value; }
        }

        public string vUnid
        {
            get { return vUnidField; }
            set { vUnidField = value; }
        }

        /// <summary>
        /// This flag is independent of IPICompoeBCICMSST, and nothing here stops both from being
        /// true at once.
        /// </summary>
        public bool IPICompoeBCICMS
        {
            get { return bIPICompoeBCICMS; }
            set { bIPICompoeBCICMS = value; }
        }

        public bool IPICompoeBCICMSST
        {
            get { return bIPICompoeBCICMSST; }
            set { bIPICompoeBCICMSST = value; }
        }
    }
}

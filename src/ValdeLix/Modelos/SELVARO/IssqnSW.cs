/*
 * Carries four text values as a mutable data object, and each property passes straight through to
 * its own private field with no checks.
 */
using System;
using System.Xml.Serialization;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class IssqnSW
    {
        private string cSitTribField;
        /// <summary>
        /// vAliq is stored as text, so any numeric format or parsing is left to whoever reads it,
        /// and all four fields stay null until set.
        /// </summary>
        private string vAliqField;
        private string cListServField;
        private string cMunFGField;

        public IssqnSW()
        {
        }

        public string cSitTrib
        {
            get { return cSitTribField; }
            set { cSitTribField = value; }
        }
        public string vAliq
        {
            get { return vAliqField; }
            set { vAliqField = value; }
        }
        public string cListServ
        {
            get { return cListServField; }
            set { cListServField = value; }
        }
        public string cMunFG
        {
            get { return cMunFGField; }
            set { cMunFGField = value; }
        }
    }
}

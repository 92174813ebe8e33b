/*
 * Holds an account and a service item code as auto-implemented text properties, and both stay null
 * until assigned.
 */
using System;
using System.Xml.Serialization;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class LancNFSeSW
    {
        public LancNFSeSW() { }

        public string Conta
        {
            get;
            set;
        }

        public string CodigoItemServico
        {
            get;
            set; 
        }
    }
}

/*
 * Serializable holder for one integer, atributo, which starts at 0.
 */
using System;

namespace FenmeRix.Modelos.SELVARO
{
    [Serializable()]
    public class CTeInfoExtraSW
    {
        public CTeInfoExtraSW()
        {
        }
        public int atributo { get; set; }

    }
}

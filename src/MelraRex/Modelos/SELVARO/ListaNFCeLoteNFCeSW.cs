/*
 * Holds a list of NFCeLoteNFCeSW pairs with cod, serie and numero counters, all starting at zero;
 * nothing in this class changes them.
 */
using ValdeLix.Modelos.SELVARO.Funcoes;
using System;
using System.Collections.Generic;

namespace MelraRex.Modelos.SELVARO
{
    [Serializable]
    public class ListaNFCeLoteNFCeSW
    {
        public ListaNFCeLoteNFCeSW()
        {
            lista = new List<NFCeLoteNFCeSW>();
            cod = 0;
            serie = 0;
            numero = 0;
        }

        public List<NFCeLoteNFCeSW> lista { get; set; }
        public int cod { get; set; }
        public int serie { get; set; }
        public int numero { get; set; }
    }
}

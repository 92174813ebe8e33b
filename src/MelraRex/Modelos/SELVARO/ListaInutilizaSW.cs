/*
 * Keeps InutNFeSW records with a running code counter and looks them up by codInut.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValdeLix.Modelos.SELVARO;

namespace MelraRex.Modelos.SELVARO
{
    [Serializable]
    public class ListaInutilizaSW {
        public ListaInutilizaSW() {
            lista = new List<InutNFeSW>();
            cod = 0;
        }
        public List<InutNFeSW> lista { get; set; }
        public int cod { get; set; }

        public int getCod() {
            ++cod;
            return cod;
        }

        /// <summary>
        /// Codes of zero or below return null at once, which fits getCod handing out values from 1;
        /// otherwise the first entry in list order with that codInut is returned, or null if none
        /// has it.
        /// </summary>
        public InutNFeSW getInutBycodInut(int codInut) {
            if (codInut <= 0) {
                return null;
            }

            var lstInut = lista.Where(pr => pr.codInut == codInut);
            if (lstInut != null && lstInut.Count() > 0) {
                return lstInut.FirstOrDefault();
            }

            return null;
        }
    }
}

/*
 * Keeps an in-memory list of ClienteSW entries with a running code counter, and finds a client by
 * exact document number.
 */
using ValdeLix.Modelos.SELVARO;
using ValdeLix.Modelos.SELVARO.Funcoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelraRex.Modelos.SELVARO
{
    [Serializable]
    public class ListaClienteSW
    {
        public ListaClienteSW()
        {
            lista = new List<ClienteSW>();
            cod = 0;
        }

        public List<ClienteSW> lista { get; set; }
        public int cod { get; set; }

        /// <summary>
        /// Pre-increments cod and returns the new value, so a fresh list returns 1, then 2, and so
        /// on.
        /// </summary>
        public int getCod()
        {
            ++cod;
            return cod;
        }

        /// <summary>
        /// Returns the first ClienteSW whose NumeroDocumento equals cpfCnpj exactly, or null when
        /// Metodos.compare rejects the input or nothing matches.
        /// </summary>
        public ClienteSW getClienteByCpfCnpj(string cpfCnpj)
        {
            if (Metodos.compare(cpfCnpj,3,null))
            {
                return null;
            }

            var lstCli = lista.Where(pr=>pr.NumeroDocumento == cpfCnpj);
            if(lstCli!=null && lstCli.Count()>0)
            {
                return lstCli.FirstOrDefault();
            }

            return null;
        }
    }
}

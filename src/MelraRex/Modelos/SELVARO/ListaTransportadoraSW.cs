/*
 * Keeps an in-memory list of TransportadoraSW carriers with a running code counter and finds a
 * carrier by document number.
 */
using ValdeLix.Modelos.SELVARO;
using ValdeLix.Modelos.SELVARO.Funcoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelraRex.Modelos.SELVARO
{
    [Serializable]
    public class ListaTransportadoraSW
    {
        public ListaTransportadoraSW()
        {
            lista = new List<TransportadoraSW>();
            cod = 0;
        }

        public List<TransportadoraSW> lista { get; set; }
        public int cod { get; set; }

        /// <summary>
        /// Increments before returning, so the first call on a new list returns 1.
        /// </summary>
        public int getCod()
        {
            ++cod;
            return cod;
        }

        /// <summary>
        /// Matches NumeroDocumento with ordinal string equality, so a formatted and an unformatted
        /// number differ; the first match in list order wins, and null comes back when nothing
        /// matches or Metodos.compare rejects cpfCnpj.
        /// </summary>
        public TransportadoraSW getTransportadoraByCpfCnpj(string cpfCnpj)
        {
            if (Metodos.compare(cpfCnpj, 3, null))
            {
                return null;
            }

            var lstTrans = lista.Where(pr => pr.NumeroDocumento == cpfCnpj);
            if (lstTrans != null && lstTrans.Count() > 0)
            {
                return lstTrans.FirstOrDefault();
            }

            return null;
        }
    }
}

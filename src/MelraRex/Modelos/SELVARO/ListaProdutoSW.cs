/*
 * Keeps an in-memory list of ProdutoSW entries with a running code counter and finds a product by
 * its cProd code.
 */
using ValdeLix.Modelos.SELVARO;
using ValdeLix.Modelos.SELVARO.Funcoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelraRex.Modelos.SELVARO
{
    [Serializable]
    public class ListaProdutoSW
    {
        public ListaProdutoSW()
        {
            lista = new List<ProdutoSW>();
            cod = 0;
        }

        public List<ProdutoSW> lista { get; set; }
        public int cod { get; set; }

        /// <summary>
        /// Returns cod after incrementing it, so a new list yields 1 first.
        /// </summary>
        public int getCod()
        {
            ++cod;
            return cod;
        }

        /// <summary>
        /// Gives the first product in list order whose cProd matches exactly, or null when
        /// Metodos.compare rejects the input or nothing matches.
        /// </summary>
        public ProdutoSW getProdutoBycProd(string cprod)
        {
            if (Metodos.compare(cprod,3,null))
            {
                return null;
            }

            var lstProds = lista.Where(pr=>pr.cProd== cprod);
            if(lstProds!=null && lstProds.Count()>0)
            {
                return lstProds.FirstOrDefault();
            }

            return null;
        }
    }
}

/*
 * Wraps a list of ProdutoInterfaceSW products as an IList and keeps each product's nItem in step
 * with its position. It also adds helpers for the products' CFOP and total value. Most list
 * operations delegate to the inner List, and the mutating ones then renumber. CopiarCFOP spreads
 * the first product's CFOP to the rest, while HasCFOP checks that every product has one and pushes
 * it into TNFeInfNFeDet.prod. ValorTotal sums the vProd strings into a dot-decimal string that it
 * passes through Geral.CD2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using LibrarySW;
using Modelos.NFe.SELVARO;

namespace ValdeLix.Modelos.NFe.INTERFACE
{
    /// <summary>
    /// Each product's nItem matches its zero-based position, and every method that adds, inserts,
    /// removes or replaces items renumbers them. The global:: prefix is needed because inside
    /// ValdeLix.Modelos a bare Modelos would resolve to ValdeLix.Modelos.
    /// </summary>
    public class ListaProdutos : IList<global::Modelos.NFe.SELVARO.ProdutoInterfaceSW>
    {
        /// <summary>
        /// Starts as an empty list so the parameterless constructor gives a usable, empty
        /// collection; the other constructor replaces it.
        /// </summary>
        private List<global::Modelos.NFe.SELVARO.ProdutoInterfaceSW> _produtos = new List<global::Modelos.NFe.SELVARO.ProdutoInterfaceSW>();

        public ListaProdutos()
        {

        }

        /// <summary>
        /// The caller's list is kept itself, not copied, so later changes from either side are
        /// shared. Existing nItem values are overwritten with 0, 1, 2 and so on. A null list
        /// throws on Count.
        /// </summary>
        public ListaProdutos(List<global::Modelos.NFe.SELVARO.ProdutoInterfaceSW> produtos)
        {
            // Repassa os produtos:            
            this._produtos = produtos; int DetI= 0;
            while (DetI < this._produtos.Count) { this._produtos[DetI].nItem = DetI; DetI++; }
        }

        /// <summary>
        /// Calcula e retorna o valor total dos produtos da lista.
        /// </summary>
        /// <returns></returns>
        public string ValorTotal()
        {
            // Each vProd is parsed with the invariant culture, so "10.50" reads as 10.50; a
            // non-numeric string throws FormatException, and an empty list sums to 0.
            decimal valor_total = _produtos.Sum(e=>Convert.ToDecimal(e.vProd, CultureInfo.InvariantCulture));
            // ToString uses the current culture, so under a comma-decimal culture 12.5 becomes
            // "12,5".
            string vProd = valor_total.ToString();
            // Replacing the first character of the current decimal separator with '.' turns "12,5"
            // back into "12.5" before Geral.CD2 receives it.
            return Geral.CD2(vProd.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0], '.'));
        }

        /// <summary>
        /// Busca os CFOPs contidos na lista de objetos de implementam a interface IProduto.
        /// </summary>
        /// <returns></returns>
        public Boolean HasCFOP()
        {
            // Returns true when the list is null or empty, or when every product has a non-blank
            // CFOP. It stops with false at the first blank one or on any exception, after earlier
            // products were already updated; for example, if the second of three is blank, only
            // the first is updated.
            if (this._produtos != null)
            {
                if (this._produtos.Count > 0)
                {
                    for (int i = 0; i < this._produtos.Count; i++)
                    {
                        if (this._produtos[i].CFOP != null)
                        {
                            if (this._produtos[i].CFOP.Trim() != "")
                            {
                                try
                                {
                                    if (this._produtos[i].TNFeInfNFeDet != null)
                                    {
                                        if (this._produtos[i].TNFeInfNFeDet.prod != null)
                                        {
                                            // Passes the nested prod.CFOP and the product's own
                                            // CFOP to Geral.SubstituirValor and stores its result
                                            // back in prod.CFOP.
                                            this._produtos[i].TNFeInfNFeDet.prod.CFOP = Geral.SubstituirValor(this._produtos[i].TNFeInfNFeDet.prod.CFOP, this._produtos[i].CFOP);
                                        }
                                    }
                                }
                                catch
                                {
                                    return false;

                                }
                                // Skips the return false below, which is reached only by products
                                // whose CFOP is null or blank.
                                continue;
                            }
                        }
                        return false;
                    }
                }
            }
            return true;
        }
        public Object Export(string versaoSchema)
        {
            return null;
        }
        public void Add(global::Modelos.NFe.SELVARO.ProdutoInterfaceSW produto)
        {
            try
            {
                if (produto == null)
                    throw new Exception("O produto não pode ser nulo.");
                // Numbering before adding gives the new product the next position: with three
                // products it gets nItem 3.
                produto.nItem = this._produtos.Count;
                this._produtos.Add(produto);
            }
            catch (Exception ex) { throw ex; }
        }
        public void AddProdutoVazio(String versaoSchema)
        {
            var prod = new global::Modelos.NFe.SELVARO.ProdutoInterfaceSW(versaoSchema);
            // Going through Add gives the blank product its nItem.
            this.Add(prod);
        }
        public Boolean Remove(global::Modelos.NFe.SELVARO.ProdutoInterfaceSW produto)
        {
            try
            {
                if (produto == null)
                    throw new Exception("O produto não pode ser nulo.");
                // List.Remove takes the first match found by Equals, so a product held twice loses
                // only its first copy.
                if (!this._produtos.Contains(produto))
                    return false;
                if (!this._produtos.Remove(produto))
                    return false;
                // The removed product keeps its old nItem; only the remaining products are
                // renumbered.
                for (int i = 0; i < this._produtos.Count; i++)
                { this._produtos[i].nItem = i; }
                return true;
            }
            catch (Exception ex) { throw ex; }
        }
        public void CopiarCFOP()
        {
            try
            {
                // An empty list is left unchanged without error.
                if (this._produtos.Count > 0)
                {
                    // Se o primeiro produto estiver sem o CFOP.
                    if (String.IsNullOrEmpty(this._produtos[0].CFOP))
                    {
                        throw new Exception("Não foi possível executar esta operação pois o CFOP do primeiro produto nazetá definido.");
                    }
                    else
                    {
                        for (int i = 0; i < this._produtos.Count; i++)
                        {
                            if (i < this._produtos.Count)
                            {
                                // Index 0 is rewritten with its own value, so the first product's
                                // CFOP is the source for all others.
                                this._produtos[i].CFOP = this._produtos[0].CFOP;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { throw ex; }
        }
        public int IndexOf(global::Modelos.NFe.SELVARO.ProdutoInterfaceSW item)
        {
            return this._produtos.IndexOf(item);
        }
        public void Insert(int index, global::Modelos.NFe.SELVARO.ProdutoInterfaceSW item)
        {
            // An index outside 0..Count makes List.Insert throw before any renumbering; otherwise
            // every item from index on shifts and gets its new number.
            this._produtos.Insert(index, item); int DetI= 0;
            while (DetI < this._produtos.Count) { this._produtos[DetI].nItem = DetI; DetI++; }
        }
        public void RemoveAt(int index)
        {
            // An invalid index throws before renumbering; after a valid removal the items after it
            // drop one position, so removing index 1 of four renumbers the last two to 1 and 2.
            this._produtos.RemoveAt(index); int DetI= 0;
            while (DetI < this._produtos.Count) { this._produtos[DetI].nItem = DetI; DetI++; }
        }
        public global::Modelos.NFe.SELVARO.ProdutoInterfaceSW this[int index]
        {
            get
            {
                return this._produtos[index];
            }
            set
            {
                // Only the new item is numbered; the replaced one keeps its nItem.
                this._produtos[index] = value; this._produtos[index].nItem = index;
            }
        }

        public void Clear()
        {
            // No renumbering is needed, but the removed products keep their nItem values.
            this._produtos.Clear();
        }
        public Boolean Contains(global::Modelos.NFe.SELVARO.ProdutoInterfaceSW item)
        {
            return this._produtos.Contains(item);
        }
        public void CopyTo(global::Modelos.NFe.SELVARO.ProdutoInterfaceSW[] array, int arrayIndex)
        {
            this._produtos.CopyTo(array, arrayIndex);
        }
        public Int32 Count
        {
            get
            {
                return this._produtos.Count;
            }
        }
        public Boolean IsReadOnly
        {
            get
            {
                return false;
            }
        }
        public IEnumerator<global::Modelos.NFe.SELVARO.ProdutoInterfaceSW> GetEnumerator()
        {
            // Returns the inner List's enumerator, so adding or removing products while
            // enumerating throws InvalidOperationException.
            return this._produtos.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this._produtos.GetEnumerator();
        }
    }
}

/*
 * One component line of a composite product. It holds int keys for itself, its parent and the
 * composite link, the component's product code and description, commercial and tax quantities and
 * unit values as strings, and an optional ProdutoSW reference. Every member is a plain get/set
 * pair with no checks or derived values.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// esta é a classe que handla os produtos compostos que estão cadastrados para cada produto na tabela Produto na propriedade Composto
    /// usada quando um produto é composto de outros produtos
    /// </summary>
    [Serializable]
    public class ProdutoCompostoItemSW
    {
        /// <summary>
        /// Int keys default to 0 when not loaded; nothing here checks that they refer to existing
        /// rows.
        /// </summary>
        private int scodprodutoComposto;
        private int sCodigo;
        /// <summary>
        /// Only the parent's code is stored; there is no reference to a parent object here.
        /// </summary>
        private int sCodigoPai;
        private string cprod;
        private string xprod;
        /// <summary>
        /// Quantities and unit values are kept as strings, so commercial and tax values can differ
        /// and are never compared or converted here.
        /// </summary>
        private string qucom;
        private string qutrib;
        private string valorunitcom;
        private string valorunittrib;

        /// <summary>
        /// May be null; it is not kept in sync with cProd or xProd, which hold their own copies.
        /// </summary>
        private ProdutoSW sProduto;

        public ProdutoCompostoItemSW()
        {
        }

        public int codprodutoComposto
        {
            get
            {
                return scodprodutoComposto;
            }
            set
            {
                scodprodutoComposto = value;
            }
        }
        public int Codigo
        {
            get
            {
                return sCodigo;
            }
            set
            {
                sCodigo = value;
            }
        }
        public int CodigoPai
        {
            get
            {
                return sCodigoPai;
            }
            set
            {
                sCodigoPai = value;
            }
        }
        /// <summary>
        /// Set independently of Produto; changing one does not update the other.
        /// </summary>
        public string cProd
        {
            get
            {
                return cprod;
            }
            set
            {
                cprod = value;
            }
        }
        public string xProd
        {
            get
            {
                return xprod;
            }
            set
            {
                xprod = value;
            }
        }
        public string qCom
        {
            get
            {
                return qucom;
            }
            set
            {
                qucom = value;
            }
        }
        public string qTrib
        {
            get
            {
                return qutrib;
            }
            set
            {
                qutrib = value;
            }
        }
        public string vUnCom
        {
            get
            {
                return valorunitcom;
            }
            set
            {
                valorunitcom = value;
            }
        }
        public string vUnTrib
        {
            get
            {
                return valorunittrib;
            }
            set
            {
                valorunittrib = value;
            }
        }
        public ProdutoSW Produto
        {
            get
            {
                return sProduto;
            }
            set
            {
                sProduto = value;
            }
        }
    }
}

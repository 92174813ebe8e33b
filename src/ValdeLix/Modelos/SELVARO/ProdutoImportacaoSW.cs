/*
 * Holds one imported product line as decimal quantities, unit value and cost figures, wrapping an
 * underlying product object. Setting the quantity or unit value also writes it back to that
 * object's qCom or vUnCom member as an invariant-culture string, through dynamic binding, and
 * skips string objects.
 */
using ValdeLix.Modelos.SELVARO;
using LibrarySW;
using Modelos.NFe.SELVARO;

namespace ValdeLix.Modelos.SELVARO
{
    [System.Serializable]
    public class ProdutoImportacaoSW
    {
        public ProdutoImportacaoSW()
        {
        }

        public ProdutoImportacaoSW(ProdutoInterfaceSW prod)
        {
            this.produto = prod;
            // The quantity is read only when TNFeInfNFeDet is present. Assigning through the
            // setter rewrites qCom in invariant format.
            if (this.produto != null && prod.TNFeInfNFeDet != null)
            {
                this.QuantidadeComercial = Conversao.ConverterObjetoParaDecimal(((dynamic)this.produto).qCom);
            }
        }

        public string NumeroAdicao { get; set; }

        public decimal QuantidadeComercial
        {
            get
            {
                // Returns the cached value and does not re-read qCom, so later direct edits to
                // produto are not seen here.
                return this.QComStored;
            }

            set
            {
                this.QComStored = value;
                if (this.produto != null)
                {
                    // A string has no qCom member, so dynamic binding would throw here;
                    // write-back is skipped for it.
                    if (!(this.produto is string))
                        ((dynamic)this.produto).qCom = this.QComStored.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        public decimal PR_PART { get; set; }

        public decimal PR_PARTFrete { get; set; }

        public decimal IOF { get; set; }

        public decimal PESO { get; set; }

        public decimal vUndi
        {
            get
            {
                return this._vUndi;
            }

            set
            {
                this._vUndi = value;
                if (this.produto != null)
                {
                    if (!(this.produto is string))
                        ((dynamic)this.produto).vUnCom = this._vUndi.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        private decimal _vUndi { get; set; }

        public decimal QComStored { get; set; }

        /// <summary>
        /// Members are resolved at run time, so an object lacking qCom or vUnCom throws
        /// RuntimeBinderException when a setter writes back.
        /// </summary>
        public object produto
        {
            get;
            set;
        }

        public InfoExtraNFeProdutoSW infoExtra { get; set; }

        public ProdutoInterfaceSW prodSW { get; set; }
    }
}

/*
 * Wraps a single FormaPagamentoSW, which the constructor creates so the property stays non-null
 * until a caller assigns otherwise. Because the class is Serializable, that object is serialized
 * along with it.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
	public class VendaSW
	{
       
        #region VariaveisLocais

            private FormaPagamentoSW _FormaPagamento;

        #endregion VariaveisLocais

        public VendaSW() 
		{
			this._FormaPagamento = new FormaPagamentoSW();

        
		}

        #region Propriedades

            public FormaPagamentoSW FormaPagamento
            {
                get
                {
                    return this._FormaPagamento;
                }

                set
                {
                    this._FormaPagamento = value;
                }
            }


        #endregion Propriedades
	}
}

/*
 * Holds a state record: an integer Codigo, a separate text CodigoSefaz, a name, an abbreviation
 * and a PaisSW reference. Properties read and write their own fields with no checks. The
 * constructor creates a PaisSW, so Pais is set on a new object. Because the class is Serializable,
 * PaisSW must also be serializable for the whole graph to serialize.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
	public class UfSW
	{
        #region VariaveisLocais

            private int iCodigo;
            /// <summary>
            /// CodigoSefaz is text and independent of Codigo, so setting one does not change the
            /// other.
            /// </summary>
            private string sCodigoSefaz;
            private string sNome;
            private string sSigla;
            private PaisSW oPais;

        #endregion VariaveisLocais

        public UfSW() 
		{ 
			this.oPais = new PaisSW();
		}

        #region Properties

            public int Codigo
            {
                get
                {
                    return this.iCodigo;
                }

                set
                {
                    this.iCodigo = value;
                }
            }

            public string CodigoSefaz
            {
                get
                {
                    return this.sCodigoSefaz;
                }

                set
                {
                    this.sCodigoSefaz = value;
                }
            }

            public string Nome
            {
                get
                {
                    return this.sNome;
                }

                set
                {
                    this.sNome = value;
                }
            }

            public string Sigla
            {
                get
                {
                    return this.sSigla;
                }

                set
                {
                    this.sSigla = value;
                }
            }

            public PaisSW Pais
            {
                get
                {
                    return this.oPais;
                }

                set
                {
                    this.oPais = value;
                }
            }


        #endregion Properties
	}
}

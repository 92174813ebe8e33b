/*
 * Holds a flat record of two integers, codNFe and indexProduto, plus nine text values: series,
 * number, issue date, issuer document, UF, product, Codigo_DNF, volume and conversion factor. Each
 * property passes straight through to its own private field with no validation, conversion or
 * trimming, so a value read back is exactly the one last assigned, null included. The class
 * carries no Serializable attribute, so serializers that require it, such as BinaryFormatter,
 * reject instances.
 */
namespace ValdeLix.Modelos.SELVARO
{
	public class DnfInformacaoSW
	{
        #region VariaveisLocais

            /// <summary>
            /// Both integer fields start at 0 and all string fields at null, since the empty
            /// constructor sets nothing.
            /// </summary>
            private int iCodNFe;
            private int iIndexProduto;
            private string sSerie;
            private string sNumero;
            /// <summary>
            /// Dates and quantities are kept as strings, so no format is enforced here. Code that
            /// compares dates or multiplies by the factor must parse them, and a null or unparsable
            /// value only fails at that point.
            /// </summary>
            private string sData_Emissao;
            private string sCNPJ_CPF_Emitente;
            private string sUF;
            private string sProduto;
            private string sCodigo_DNF;
            private string sCapacidade_Volumetrica;
            private string sFator_Conversao;

        #endregion VariaveisLocais

        /// <summary>
        /// Leaves every field at its default, so callers fill the object through the setters.
        /// </summary>
        public DnfInformacaoSW() { }

        #region Properties

            /// <summary>
            /// This and indexProduto are the only numeric values in the record, and neither is
            /// range-checked, so 0 or negative values pass through unchanged.
            /// </summary>
            public int codNFe
            {
                get
                {
                    return this.iCodNFe;
                }

                set
                {
                    this.iCodNFe = value;
                }
            }

            public int indexProduto
            {
                get
                {
                    return this.iIndexProduto;
                }

                set
                {
                    this.iIndexProduto = value;
                }
            }

            public string Serie
            {
                get
                {
                    return this.sSerie;
                }

                set
                {
                    this.sSerie = value;
                }
            }

            public string Numero
            {
                get
                {
                    return this.sNumero;
                }

                set
                {
                    this.sNumero = value;
                }
            }

            public string Data_Emissao
            {
                get
                {
                    return this.sData_Emissao;
                }

                set
                {
                    this.sData_Emissao = value;
                }
            }

            public string CNPJ_CPF_Emitente
            {
                get
                {
                    return this.sCNPJ_CPF_Emitente;
                }

                set
                {
                    this.sCNPJ_CPF_Emitente = value;
                }
            }

            public string UF
            {
                get
                {
                    return this.sUF;
                }

                set
                {
                    this.sUF = value;
                }
            }

            public string Produto
            {
                get
                {
                    return this.sProduto;
                }

                set
                {
                    this.sProduto = value;
                }
            }

            public string Codigo_DNF
            {
                get
                {
                    return this.sCodigo_DNF;
                }

                set
                {
                    this.sCodigo_DNF = value;
                }
            }

            public string Capacidade_Volumetrica
            {
                get
                {
                    return this.sCapacidade_Volumetrica;
                }

                set
                {
                    this.sCapacidade_Volumetrica = value;
                }
            }

            public string Fator_Conversao
            {
                get
                {
                    return this.sFator_Conversao;
                }

                set
                {
                    this.sFator_Conversao = value;
                }
            }

        #endregion Properties
	}
}

/*
 * Holds a flat record of an invoice's key, series, number, issue date, issuer document and name,
 * situation and total, together with a seller's integer code and text name. Each property reads
 * and writes its own private field directly, with no checks or derived values. The class has no
 * Serializable attribute, and its constructor sets nothing, so integers start at 0 and strings at
 * null.
 */
namespace ValdeLix.Modelos.SELVARO
{
    public class NFeVendedorSW
    {
        #region VariaveisLocais

        private int iCodNFe;
        private string sSerie;
        private string sNumero;
        private string sData_Emissao;
        private string sCNPJ_CPF_Emitente;
        private string sRazao_Social;
        /// <summary>
        /// Situacao is free text, and no set of allowed values is checked here.
        /// </summary>
        private string sSituacao;
        /// <summary>
        /// The total is text, not a number, so summing totals across records requires parsing, and
        /// the decimal format is whatever the caller wrote.
        /// </summary>
        private string sTotal_NFe;
        /// <summary>
        /// CodVendedor and Vendedor are independent fields. Changing the code does not update the
        /// name, so callers must set both to keep them consistent.
        /// </summary>
        private int iCodVendedor;
        private string sVendedor;

        #endregion VariaveisLocais

        public NFeVendedorSW() { }

        #region Properties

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

        public string Razao_Social
        {
            get
            {
                return this.sRazao_Social;
            }

            set
            {
                this.sRazao_Social = value;
            }
        }

        public string Situacao
        {
            get
            {
                return this.sSituacao;
            }

            set
            {
                this.sSituacao = value;
            }
        }

        public string Total_NFe
        {
            get
            {
                return this.sTotal_NFe;
            }

            set
            {
                this.sTotal_NFe = value;
            }
        }

        public int CodVendedor
        {
            get
            {
                return this.iCodVendedor;
            }

            set
            {
                this.iCodVendedor = value;
            }
        }

        public string Vendedor
        {
            get
            {
                return this.sVendedor;
            }

            set
            {
                this.sVendedor = value;
            }
        }

        #endregion Properties

    }
}

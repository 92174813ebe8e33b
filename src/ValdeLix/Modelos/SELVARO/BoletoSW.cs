using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa o boleto na interface my software.
    /// </summary>
    [Serializable]
    public class BoletoSW
    {
        /// <summary>
        /// Every field starts null because there is no constructor. Valor and DataVencimento are
        /// kept as strings, and nothing in this class parses or checks their format.
        /// </summary>
        private string sNumeroDocumento;
        private string sNumeroBoleto;
        /// <summary>
        /// DadosBancarios and Sacado have no default instance, so callers must assign them before
        /// reading their members.
        /// </summary>
        private DadosBancariosSW sDadosBancarios;
        private SacadoSW sSacado;
        private string sValor;
        private string sDataVencimento;

        /// <summary>
        /// Obtém ou define o Número do documento.
        /// </summary>
        public string NumeroDocumento
        {
            get { return sNumeroDocumento; }
            set { sNumeroDocumento = value; }
        }

        /// <summary>
        /// Obtém ou define o Número do boleto.
        /// </summary>
        public string NumeroBoleto
        {
            get { return sNumeroBoleto; }
            set { sNumeroBoleto = value; }
        }

        /// <summary>
        /// Obtém ou define os Dados bancários.
        /// </summary>
        public DadosBancariosSW DadosBancarios
        {
            get { return sDadosBancarios; }
            set { sDadosBancarios = value; }
        }

        /// <summary>
        /// Obtém ou define o Sacado do boleto (cliente).
        /// </summary>
        public SacadoSW Sacado
        {
            get { return sSacado; }
            set { sSacado = value; }
        }

        /// <summary>
        /// Obtém ou define o Valor total do boleto.
        /// </summary>
        public string Valor
        {
            get { return sValor; }
            set { sValor = value; }
        }

        /// <summary>
        /// Obtém ou define a Data do vencimento do boleto.
        /// </summary>
        public string DataVencimento
        {
            get { return sDataVencimento; }
            set { sDataVencimento = value; }
        }
    }
}

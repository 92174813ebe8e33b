using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa as informações das empresas na interface my software.
    /// </summary>
    [Serializable]
    public class CedenteSW
    {
        /// <summary>
        /// There is no constructor, so every field starts null. Agency, account, their check
        /// digits, agreement and wallet are all kept as text, which keeps any leading zeros.
        /// </summary>
        private string sDocumento;
        private string sRazaoSocial;
        private string sAgencia;
        private string sDigitoAgencia;
        private string sConta;
        private string sDigitoConta;
        private string sConvenio;
        private string sCarteira;
       
        /// <summary>
        /// Obtém ou define o Ducumento CNPJ da empresa.
        /// </summary>
        public string Documento
        {
            get { return sDocumento; }
            set { sDocumento = value; }
        }

        /// <summary>
        /// Obtém ou define a Razão Social.
        /// </summary>
        public string RazaoSocial
        {
            get { return sRazaoSocial; }
            set { sRazaoSocial = value; }
        }

        /// <summary>
        /// Obtém ou define a Agência bancaria do cedente (empresa).
        /// </summary>
        public string Agencia
        {
            get { return sAgencia; }
            set { sAgencia = value; }
        }

        /// <summary>
        /// Obtém ou define a Cartreira do cedente (empresa).
        /// </summary>
        public string Carteira
        {
            get { return sCarteira; }
            set { sCarteira = value; }
        }

        /// <summary>
        /// Obtém ou define o convenio bancário do cedente (empresa).
        /// </summary>
        public string Convenio
        {
            get { return sConvenio; }
            set { sConvenio = value; }
        }

        /// <summary>
        /// Obtém ou define o digite da conta bancária do cedente (empresa).
        /// </summary>
        public string DigitoConta
        {
            get { return sDigitoConta; }
            set { sDigitoConta = value; }
        }

        /// <summary>
        /// Obtém ou define a conta bancária do cedente (empresa).
        /// </summary>
        public string Conta
        {
            get { return sConta; }
            set { sConta = value; }
        }

        /// <summary>
        /// Obtém ou define o dígito da agência bancária da empresa.
        /// </summary>
        public string DigitoAgencia
        {
            get { return sDigitoAgencia; }
            set { sDigitoAgencia = value; }
        }
    }
}

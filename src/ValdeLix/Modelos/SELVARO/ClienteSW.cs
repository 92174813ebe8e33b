using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Represents the client data.
    /// </summary>
    [Serializable]
    public class ClienteSW
    {
        /// <summary>
        /// Tags which are used to store the client data.
        /// </summary>
        private int iCodCliente;
        private string sRazaoSocial;
        private int iTipoDocumento;
        private string sNumeroDocumento;
        private string sInscricaoEstadual;
        private string sInscricaoMunicipal;
        private string sInscricaoSuframa;
        private bool bIsentoICMS;
        private string sLogradouro;
        private string sNumero;
        private string sComplemento;
        private string sBairro;
        private string sCEP;
        private MunicipioSW oMunicipio;
        private string sTelefone;
        private string sEmailPrincipal;
        private string sEmailAlternativo;
        private string sContato;
        private bool bAnexo;
        
        /// <summary>
        /// bLink holds the inverse of Link. Because it starts true, a new client reports Link as
        /// false.
        /// </summary>
        private bool bLink = true;
        private string sCelular;
        private ClienteHistoricoSW sHistorico;

        /// <summary>
        /// InserirEndereco defaults to false.
        /// </summary>
        public bool InserirEndereco { get; set; }

        public ClienteSW()
        {
            // Municipio always starts as a non-null instance. Historico has no default and stays
            // null until assigned.
            oMunicipio = new MunicipioSW();
        }

        /// <summary>
        /// Obtém ou define o código do cliente.
        /// </summary>
        public int codCliente
        {
            get { return iCodCliente; }
            set { iCodCliente = value; }
        }

        /// <summary>
        /// Obtém ou define a razão social do cliente.
        /// </summary>
        public string RazaoSocial
        {
            get { return sRazaoSocial; }
            set { sRazaoSocial = value; }
        }

        /// <summary>
        /// Obtém ou define o tipo de documento (CPF/CNPJ/EXTERIOR).
        /// </summary>
        public int codTipoDocumento
        {
            get { return iTipoDocumento; }
            set { iTipoDocumento = value; }
        }

        /// <summary>
        /// Obtém ou define o número do documento.
        /// </summary>
        public string NumeroDocumento
        {
            get { return sNumeroDocumento; }
            set { sNumeroDocumento = value; }
        }

        /// <summary>
        /// Obtém ou define a inscrição estadual.
        /// </summary>
        public string InscricaoEstadual
        {
            get { return sInscricaoEstadual; }
            set { sInscricaoEstadual = value; }
        }

        /// <summary>
        /// Obtém ou define a inscrição municipal.
        /// </summary>
        public string InscricaoMunicipal
        {
            get { return sInscricaoMunicipal; }
            set { sInscricaoMunicipal = value; }
        }

        /// <summary>
        /// Obtém ou define a inscrição sawuframa.
        /// </summary>
        public string InscricaoSuframa
        {
            get { return sInscricaoSuframa; }
            set { sInscricaoSuframa = value; }
        }

        /// <summary>
        /// Obtém ou define se é beneficiário de isenção de ICMS.
        /// </summary>
        public bool IsentoICMS
        {
            get { return bIsentoICMS; }
            set { bIsentoICMS = value; }
        }

        /// <summary>
        /// Obtém ou define o logradouro do cliente.
        /// </summary>
        public string Logradouro
        {
            get { return sLogradouro; }
            set { sLogradouro = value; }
        }

        /// <summary>
        /// Obtém ou define o número do logradouro do cliente.
        /// </summary>
        public string Numero
        {
            get { return sNumero; }
            set { sNumero = value; }
        }

        /// <summary>
        /// Obtém ou define o complemento do endereço do cliente.
        /// </summary>
        public string Complemento
        {
            get { return sComplemento; }
            set { sComplemento = value; }
        }

        /// <summary>
        /// Obtém ou define o bairro do cliente.
        /// </summary>
        public string Bairro
        {
            get { return sBairro; }
            set { sBairro = value; }
        }

        /// <summary>
        /// Obtém ou define o CEP do cliente.
        /// </summary>
        public string CEP
        {
            get { return sCEP; }
            set { sCEP = value; }
        }

        /// <summary>
        /// Obtém ou define o município do cliente.
        /// </summary>
        public MunicipioSW Municipio
        {
            get { return oMunicipio; }
            set { oMunicipio = value; }
        }

        /// <summary>
        /// Obtém ou define o telefone do cliente.
        /// </summary>
        public string Telefone
        {
            get { return sTelefone; }
            set { sTelefone = value; }
        }

        /// <summary>
        /// Obtém ou define o e-mail principal do cliente.
        /// </summary>
        public string EmailPrincipal
        {
            get { return sEmailPrincipal; }
            set { sEmailPrincipal = value; }
        }

        /// <summary>
        /// Obtém ou define o e-mail alternativo do cliente.
        /// </summary>
        public string EmailAlternativo
        {
            get { return sEmailAlternativo; }
            set { sEmailAlternativo = value; }
        }

        /// <summary>
        /// Obtém ou define o nome do contato do cliente.
        /// </summary>
        public string Contato
        {
            get { return sContato; }
            set { sContato = value; }
        }

        /// <summary>
        /// Obtém ou define se já tem um anexo.
        /// </summary>
        public bool Anexo
        {
            get { return bAnexo; }
            set { bAnexo = value; }
        }

        /// <summary>
        /// Obtém ou define se linka immediatamente.
        /// </summary>
        public bool Link
        {
            // Both the getter and the setter negate the value, so Link reads back exactly what was
            // assigned. Keep both negations if either one changes.
            get { return !bLink; }
            set { bLink = !value; }
        }

        /// <summary>
        /// Obtém ou define o telefone Celular do cliente.
        /// </summary>
        public string Celular
        {
            get { return sCelular; }
            set { sCelular = value; }
        }

        /// <summary>
        /// Obtém ou define o objeto do histórico do cliente.
        /// </summary>
        public ClienteHistoricoSW Historico
        {
            get { return sHistorico; }
            set { sHistorico = value; }
        }
    }
}

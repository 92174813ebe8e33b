using System;
using System.Collections.Generic;
using System.Linq;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Classe de acesso aos serviços SELVARO.
    /// </summary>
    public class TClienteAdm
    {
        private string mNome;
        private string mFuncao;
        private string mThumbPrint;
        private string mCpf;
        private TUsuarioTipo mUsuarioTipo;
        private System.Security.Cryptography.X509Certificates.X509Certificate2 mClientCertificate;

        /// <summary>
        /// Inicializa uma nova isntância da classe TClienteAdm.
        /// </summary>
        public TClienteAdm()
        {
            // UsuarioTipo is created, but its ModulosAcesso is left null. Callers must assign a
            // TListaModulosAcesso before calling Add or Contains on it.
            this.mUsuarioTipo = new TUsuarioTipo();
            // The certificate starts as an empty X509Certificate2 with no key loaded. Thumbprint
            // is a separate string and is never derived from this certificate here.
            this.mClientCertificate = new System.Security.Cryptography.X509Certificates.X509Certificate2();
        }

        /// <summary>
        /// Nome da pessoa.
        /// </summary>
        public string Nome
        {
            get { return this.mNome; }
            set { this.mNome = value; }
        }

        /// <summary>
        /// Função da pessoa. 
        /// </summary>
        public string Funcao
        {
            get { return this.mFuncao; }
            set { this.mFuncao = value; }
        }

        /// <summary>
        /// Digital do certificado da pessoa.
        /// </summary>
        public string Thumbprint
        {
            get { return this.mThumbPrint; }
            set { this.mThumbPrint = value; }
        }


        /// <summary>
        /// Cpf da pessoa.
        /// </summary>
        public string Cpf
        {
            get { return this.mCpf; }
            set { this.mCpf = value; }
        }

        /// <summary>
        /// Módulos liberados para a pessoa.
        /// </summary>
        public TUsuarioTipo UsuarioTipo
        {
            get { return this.mUsuarioTipo; }
            set { this.mUsuarioTipo = value; }
        }

        /// <summary>
        /// Certificado da mesma.
        /// </summary>
        public System.Security.Cryptography.X509Certificates.X509Certificate2 ClientCertificate
        {
            get { return this.mClientCertificate; }
            set { this.mClientCertificate = value; }
        }
    }

    /// <summary>
    /// Representa um usuário web.
    /// </summary>
    public class TUsuarioTipo
    {
        private string mNome;
        private TListaModulosAcesso mModulosAcesso;

        /// <summary>
        /// Inicializa uma nova istância da classe TUsuarioTipo.
        /// </summary>
        public TUsuarioTipo()
        {
        }

        /// <summary>
        /// Obtém ou define o nome da pessoa.
        /// </summary>
        public string Nome
        {
            get { return this.mNome; }
            set { this.mNome = value; }
        }


        /// <summary>
        /// Obtém ou define os módulos de acesso.
        /// </summary>
        public TListaModulosAcesso ModulosAcesso
        {
            get { return this.mModulosAcesso; }
            set { this.mModulosAcesso = value; }
        }
    }

    /// <summary>
    /// Representa uma lista de módulos de acessos.
    /// </summary>
    public class TListaModulosAcesso : System.Collections.DictionaryBase
    {
        /// <summary>
        /// Inicializa uma nova istância da classe TListaModulosAcesso.
        /// </summary>
        public TListaModulosAcesso()
        {
        }

        /// <summary>
        /// Obtém ou define um métodulo de acesso.
        /// </summary>
        /// <param name="Id">String especificando o código do módulo.</param>
        /// <returns>Obtém um TModuloAdmin da coleção especificando por Id.</returns>
        public TModuloAdmin this[string Id]
        {
            // DictionaryBase keeps its entries in a Hashtable, so reading an Id that is not
            // present returns null instead of throwing. Assigning through the indexer adds the
            // entry or replaces an existing one.
            get { return ((TModuloAdmin)this.Dictionary[Id]); }
            set { this.Dictionary[Id] = value; }
        }

        /// <summary>
        /// Adiciona um Módulo 
        /// </summary>
        /// <param name="Id">String especificando o código do módulo.</param>
        /// <param name="Modulo">Módulo a ser inserido.</param>
        public void Add(string Id, TModuloAdmin Modulo)
        {
            // Unlike the indexer, Add throws ArgumentException when the Id is already present and
            // ArgumentNullException when the Id is null.
            this.Dictionary.Add(Id, Modulo);
        }

        /// <summary>
        /// Remove um Módulo da lista.
        /// </summary>
        /// <param name="Id">String especificando o código do módulo.</param>
        public void Remove(string Id)
        {
            // Removing an Id that is not present does nothing.
            this.Dictionary.Remove(Id);
        }

        /// <summary>
        /// Informa se a lista contém um Módulo.
        /// </summary>
        /// <param name="Id">String especificando o código do módulo.</param>
        public bool Contains(string Id)
        {
            // The lookup uses the Hashtable's default string comparison, so Ids are
            // case-sensitive.
            return this.Dictionary.Contains(Id);
        }
    }

    /// <summary>
    /// Representa um Módulo de acesso aos serviços web.
    /// </summary>
    public class TModuloAdmin
    {
        private string mNome;
        private string mEndereco;
        private string mId;

        /// <summary>
        /// Inicializa uma nova instância da classe TModuloAdmin.
        /// </summary>
        public TModuloAdmin()
        {
        }

        /// <summary>
        /// Nome do módulo.
        /// </summary>
        public string Nome
        {
            get { return this.mNome; }
            set { this.mNome = value; }
        }

        /// <summary>
        /// Endereço do módulo na internet.
        /// </summary>
        public string Endereco
        {
            get { return this.mEndereco; }
            set { this.mEndereco = value; }
        }

        /// <summary>
        /// Numérico informando o Id que o módulo ocupa no vetor.
        /// </summary>
        public string Id
        {
            // The Id is kept as a string even though it is described as numeric. It should match
            // the key used in TListaModulosAcesso.
            get { return this.mId; }
            set { this.mId = value; }
        }
    }
}

#pragma warning disable 1591

namespace Modelos {
    
    
    /// <summary>
    /// Serializing an instance also serializes every object its fields hold, so each of those
    /// objects must itself be serializable for binary serialization to succeed.
    /// </summary>
    [System.SerializableAttribute()]
    public class TClienteWeb {
        
        /// <summary>
        /// The constructor does not set the four scalar fields, so a new instance has CodCliente 0
        /// and null Cnpj, Nome and IM until they are assigned.
        /// </summary>
        private int _codCliente;
        
        private string _cnpj;
        
        private string _nome;
        
        private string _im;
        
        private TCertificadoAcessoSefaz _certificadoAcessoSefaz;

		private TUsuarioCliente _usuarioCliente;
		
        private TAplicacao _aplicacao;
        
        /// <summary>
        /// The field is declared as object although the constructor stores a TListaAplicacoesTable
        /// in it, so readers must cast. The setter accepts any value, so that cast fails once an
        /// object of another type has been assigned.
        /// </summary>
        private object _listaAplicacoes;
        
        private TCertificado _certificado;
        
        private TBancoCliente _bancoCliente;
        
        private TProjetoNFe _nfe;
        
        private TProjetoNFSe _nfse;
        
        private TProjetoCTe _cte;
        
        private TProjetoMDFe _mdfe;
        
        private TProjetoNFCe _nfce;
        
        private TConexao _conexao;
        
        private TContexto _contexto;
        
        private TConfiguracoes _configuracoes;
        
        /// <summary>
        /// Every reference-typed member is created up front, so a caller can reach, for example,
        /// NFe's members on a new instance without a null check. The setters can still assign null,
        /// and after that the caller must check again.
        /// </summary>
        public TClienteWeb() {
            this._certificadoAcessoSefaz = new TCertificadoAcessoSefaz();
			this._usuarioCliente = new TUsuarioCliente();
			this._aplicacao = new TAplicacao();
            this._listaAplicacoes = new TListaAplicacoesTable();
            this._bancoCliente = new TBancoCliente();
            this._certificado = new TCertificado();
            this._nfe = new TProjetoNFe();
            this._nfse = new TProjetoNFSe();
            this._cte = new TProjetoCTe();
            this._mdfe = new TProjetoMDFe();
            this._nfce = new TProjetoNFCe();
            this._conexao = new TConexao();
            this._contexto = new TContexto();
            this._configuracoes = new TConfiguracoes();
        }
        
        public int CodCliente {
            get {
                return this._codCliente;
            }
            set {
                this._codCliente = value;
            }
        }
        
        public string Cnpj {
            get {
                return this._cnpj;
            }
            set {
                this._cnpj = value;
            }
        }
        
        public string Nome {
            get {
                return this._nome;
            }
            set {
                this._nome = value;
            }
        }
        
        public string IM {
            get {
                return this._im;
            }
            set {
                this._im = value;
            }
        }

        /// <summary>
        /// This is the only virtual property in the class, so a subclass can change how the access
        /// certificate is read or stored.
        /// </summary>
        public virtual TCertificadoAcessoSefaz CertificadoAcessoSefaz
        {
            get {
                return this._certificadoAcessoSefaz;
            }
            set {
                this._certificadoAcessoSefaz = value;
            }
        }

		public TUsuarioCliente UsuarioCliente {
			get {
				return this._usuarioCliente;
			}
			set {
				this._usuarioCliente = value;
			}
		}

		public TAplicacao Aplicacao {
            get {
                return this._aplicacao;
            }
            set {
                this._aplicacao = value;
            }
        }
        
        public object ListaAplicacoes {
            get {
                return this._listaAplicacoes;
            }
            set {
                this._listaAplicacoes = value;
            }
        }
        
        public TCertificado Certificado {
            get {
                return this._certificado;
            }
            set {
                this._certificado = value;
            }
        }

		public TBancoCliente BancoCliente {
			get {
				return this._bancoCliente;
			}
			set {
				this._bancoCliente = value;
			}
		}
		
        public TProjetoNFe NFe {
            get {
                return this._nfe;
            }
            set {
                this._nfe = value;
            }
        }
        
        public TProjetoNFSe NFSe {
            get {
                return this._nfse;
            }
            set {
                this._nfse = value;
            }
        }
        
        public TProjetoCTe CTe {
            get {
                return this._cte;
            }
            set {
                this._cte = value;
            }
        }
        
        public TProjetoMDFe MDFe {
            get {
                return this._mdfe;
            }
            set {
                this._mdfe = value;
            }
        }

        public TProjetoNFCe NFCe {
            get {
                return this._nfce;
            }
            set {
                this._nfce = value;
            }
        }

        public TConexao conexao {
            get {
                return this._conexao;
            }
            set {
                this._conexao = value;
            }
        }

        public TContexto Contexto {
            get {
                return this._contexto;
            }
            set {
                this._contexto = value;
            }
        }

        public TConfiguracoes Configuracoes {
            get {
                return this._configuracoes;
            }
            set {
                this._configuracoes = value;
            }
        }
	}
	
    [System.SerializableAttribute()]
    public class TModuloTable : System.Collections.DictionaryBase {
    
        public TModuloTable() {
        }
        
        /// <summary>
        /// The getter returns null for an absent key, because the Hashtable behind DictionaryBase
        /// yields null instead of throwing. The setter adds the key or replaces its value. A null
        /// key throws ArgumentNullException.
        /// </summary>
        public TModulo this[string IdModulo] {
            get {
                return ((TModulo)(base.Dictionary[IdModulo]));
            }
            set {
                base.Dictionary[IdModulo] = value;
            }
        }
        
        /// <summary>
        /// Unlike the indexer setter, Add throws ArgumentException when IdModulo is already
        /// present. The key is never compared with Modulo.IdModulo, so the two can differ.
        /// </summary>
        public void Add(string IdModulo, TModulo Modulo) {
            base.Dictionary.Add(IdModulo, Modulo);
        }
        
        /// <summary>
        /// Removing an absent key does nothing.
        /// </summary>
        public void Remove(string IdModulo) {
            base.Dictionary.Remove(IdModulo);
        }
        
        public bool Contains(string IdModulo) {
            return base.Dictionary.Contains(IdModulo);
        }
    }
}

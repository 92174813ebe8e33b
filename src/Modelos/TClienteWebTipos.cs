using System;
using System.Collections;
using LibrarySW.enumeracoes;

namespace Modelos
{
    /// <summary>
    /// The connection settings of a client: the database kind its SQL is written for.
    /// </summary>
    [Serializable]
    public class TConexao
    {
        public tipoSGBD tipoSGBD { get; set; }
    }

    [Serializable]
    public class TCertificadoAcessoSefaz { }

    [Serializable]
    public class TUsuarioCliente
    {
        public dynamic TModulos { get; set; }
    }

    [Serializable]
    public class TAplicacao
    {
        public string nome { get; set; }
    }

    /// <summary>
    /// A schema file: its name and layout version, or the folder and file it is kept in.
    /// </summary>
    [Serializable]
    public class TSchemaArquivo
    {
        public string nome { get; set; }
        public string Versao { get; set; }
        public string Pasta { get; set; }
        public string Arquivo { get; set; }
    }

    /// <summary>
    /// The client's session: Dados holds the schema file of each document kind ("NFe", ...).
    /// </summary>
    [Serializable]
    public class TContexto
    {
        public TContexto()
        {
            this.Sessao = new TSessao();
        }

        public TSessao Sessao { get; set; }
    }

    [Serializable]
    public class TSessao
    {
        public TSessao()
        {
            this.Dados = new TSchemaArquivoTable();
        }

        public TSchemaArquivoTable Dados { get; set; }
    }

    /// <summary>
    /// The client's configuration: Schemas.Arquivos holds the schema file of each document kind
    /// and modal ("MDFe", "Rodoviário", ...).
    /// </summary>
    [Serializable]
    public class TConfiguracoes
    {
        public TConfiguracoes()
        {
            this.Schemas = new TSchemas();
        }

        public TSchemas Schemas { get; set; }
    }

    [Serializable]
    public class TSchemas
    {
        public TSchemas()
        {
            this.Arquivos = new TSchemaArquivoTable();
        }

        public TSchemaArquivoTable Arquivos { get; set; }
    }

    [Serializable]
    public class TWebservice
    {
        public string nome { get; set; }
    }

    [Serializable]
    public class TBancoCliente { }

    [Serializable]
    public class TCertificado { }

    [Serializable]
    public class TProjetoNFe { }

    [Serializable]
    public class TProjetoNFSe { }

    [Serializable]
    public class TProjetoCTe { }

    [Serializable]
    public class TProjetoMDFe { }

    [Serializable]
    public class TProjetoNFCe { }

    /// <summary>
    /// A keyed table shaped like TModuloTable: an absent key reads null, the indexer adds or
    /// replaces, Add throws on a key already present.
    /// </summary>
    [Serializable]
    public class TTabela<T> : DictionaryBase where T : class
    {
        public T this[string chave]
        {
            get { return (T)base.Dictionary[chave]; }
            set { base.Dictionary[chave] = value; }
        }

        public void Add(string chave, T item)
        {
            base.Dictionary.Add(chave, item);
        }
    }

    [Serializable]
    public class TListaAplicacoesTable : TTabela<TAplicacao> { }

    [Serializable]
    public class TSchemaArquivoTable : TTabela<TSchemaArquivo> { }

    [Serializable]
    public class TWebserviceTable : TTabela<TWebservice> { }
}

/*
 * Holds a flat record keyed by the integers codNFe and indexProduto, with the invoice series,
 * number, issue date, issuer document, UF, situation, product text and two CFOP values. Every
 * property reads and writes its own private field without checks. The empty constructor leaves
 * integers at 0 and strings at null, and the class has no Serializable attribute.
 */
namespace ValdeLix.Modelos.SELVARO
{
public class SintegraNFeFornecedorSW
{
    #region VariaveisLocais

    private int iCodNFe;
    private int iIndexProduto;
    private string sSerie;
    private string sNumero;
    /// <summary>
    /// The issue date is a string, so its format is whatever the caller wrote, and it is not
    /// validated.
    /// </summary>
    private string sData_Emissao;
    private string sCNPJ_CPF_Emitente;
    private string sUF;
    private string sSituacao;
    private string sProduto;
    /// <summary>
    /// CFOP and CFOP_Alterado are stored separately, and nothing copies one into the other. A
    /// record keeps CFOP_Alterado null unless a caller assigns it.
    /// </summary>
    private string sCFOP;
    private string sCFOP_Alterado;


    #endregion VariaveisLocais

    /// <summary>
    /// Nothing is initialized, so reading a string property before setting it yields null.
    /// </summary>
    public SintegraNFeFornecedorSW() { }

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

    public string CFOP
    {
        get
        {
            return this.sCFOP;
        }

        set
        {
            this.sCFOP = value;
        }
    }

    public string CFOP_Alterado
    {
        get
        {
            return this.sCFOP_Alterado;
        }

        set
        {
            this.sCFOP_Alterado = value;
        }
    }

    #endregion Properties
}
}

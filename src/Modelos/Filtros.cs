/*
 * Defines the filter shapes that callers fill in before a query is built. Filtro names its column
 * through any System.Enum value, which GeralSW.getFiltroSQL and executeFiltroSQL hand to
 * funcoesGLB.formataCampoSQL, and it also carries a comparison, one or two value texts and a
 * TipoDadoFiltro. FiltroSL keeps the same comparison, values and data type but no column. Each
 * subclass adds its own typed enum for the column, named NomeFitro in most of them and NomeFiltro
 * in FiltroCTe, FiltroCTe_Veiculo, FiltroCTe_VeiculoBarca and FiltroMDFe. Because FiltroSL
 * declares no column property, code holding only a FiltroSL must know the concrete subclass to
 * read it.
 */
using System;
using Modelos;
using LibrarySW.funcoes;
using AlleRel.Modelos.SELVARO;
using ValdeLix.Modelos.SELVARO;
using FenmeRix.Modelos.SELVARO;
using PrivoNo.Modelos.SELVARO;

namespace Modelos
{
    /// <summary>
    /// This is the filter type GeralSW's query builders take; whatever formataCampoSQL returns for
    /// the enum placed in NomeFitro decides the column in the SQL.
    /// </summary>
    public class Filtro
    {
        private System.Enum enumFiltro;
        private TipoComparacao operador;
        private string valorCampoPrincipal;
        private string valorCampoAlternativo;
        /// <summary>
        /// Decides how executeFiltroSQL binds the value: as a string, a date or a number.
        /// </summary>
        private TipoDadoFiltro tipoDado;

        public Filtro() { }

        /// <summary>
        /// Changing this changes both the column in the SQL text and the name of the bound
        /// parameter, since GeralSW derives both from it.
        /// </summary>
        public System.Enum NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }

        /// <summary>
        /// Picks the SQL form in getFiltroSQL and the wildcards in executeFiltroSQL; NULO needs no
        /// value, and ENTREVALORES uses both value texts.
        /// </summary>
        public TipoComparacao Operacao
        {
            get { return operador; }
            set { operador = value; }
        }

        /// <summary>
        /// Holds the single value, the lower bound for ENTREVALORES, or the text the CONTENHA kinds
        /// wrap in %. It is trimmed only to test for blank, so the bound value keeps any
        /// surrounding spaces.
        /// </summary>
        public string ValorCampoPrincipal
        {
            get { return valorCampoPrincipal; }
            set { valorCampoPrincipal = value; }
        }
        /// <summary>
        /// Read by GeralSW only for ENTREVALORES, as the value bound under the part 1 name plus
        /// "Final"; other comparisons ignore it.
        /// </summary>
        public string ValorCampoAlternativo
        {
            get { return valorCampoAlternativo; }
            set { valorCampoAlternativo = value; }
        }

        public TipoDadoFiltro TipoDado
        {
            get { return tipoDado; }
            set { tipoDado = value; }
        }
    }

    /// <summary>
    /// Unlike Filtro, neither this class nor its subclasses can be passed to GeralSW.getFiltroSQL
    /// or executeFiltroSQL, which take Filtro[].
    /// </summary>
    public class FiltroSL
    {
        private TipoComparacao operador;
        private string valorCampoPrincipal;
        private string valorCampoAlternativo;
        private TipoDadoFiltro tipoDado;

        public FiltroSL() { }

        public TipoComparacao Operacao
        {
            get { return operador; }
            set { operador = value; }
        }

        public string ValorCampoPrincipal
        {
            get { return valorCampoPrincipal; }
            set { valorCampoPrincipal = value; }
        }

        public string ValorCampoAlternativo
        {
            get { return valorCampoAlternativo; }
            set { valorCampoAlternativo = value; }
        }

        public TipoDadoFiltro TipoDado
        {
            get { return tipoDado; }
            set { tipoDado = value; }
        }
    }

    public class FiltroSL_NFSe : FiltroSL
    {
        private nfseFilterBy enumFiltro;

        public FiltroSL_NFSe() { }

        public nfseFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroSL_NFe : FiltroSL
    {
        private nfeFilterBy enumFiltro;

        public FiltroSL_NFe() { }

        public nfeFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroSL_NFeFornecedor : FiltroSL
    {
        private nfeFornecedorFilterBy enumFiltro;

        public FiltroSL_NFeFornecedor() { }

        public nfeFornecedorFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroSL_Cliente : FiltroSL
    {
        private clienteFilterBy enumFiltro;

        public FiltroSL_Cliente() { }

        public clienteFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroSL_Transportadora : FiltroSL
    {
        private transportadoraFilterBy enumFiltro;

        public FiltroSL_Transportadora() { }

        public transportadoraFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroSL_Produto : FiltroSL
    {
        private produtoFilterBy enumFiltro;

        public FiltroSL_Produto() { }

        public produtoFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroSL_Vendedor : FiltroSL
    {
        private vendedorFilterBy enumFiltro;

        public FiltroSL_Vendedor() { }

        public vendedorFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroSL_Inutilizar : FiltroSL
    {
        private inutilizaFilterBy enumFiltro;

        public FiltroSL_Inutilizar() { }

        public inutilizaFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroSL_Fornecedor : FiltroSL
    {
        private fornecedorFilterBy enumFiltro;

        public FiltroSL_Fornecedor() { }

        public fornecedorFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroCTe : FiltroSL
    {
        private cteFilterBy enumFiltro;

        public FiltroCTe() { }

        public cteFilterBy NomeFiltro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    /// <summary>
    /// Uses cteInutilizaFilterBy, a different enum from FiltroSL_Inutilizar's inutilizaFilterBy, so
    /// the two classes are not interchangeable.
    /// </summary>
    public class FiltroCTe_Inutilizar : FiltroSL
    {
        private cteInutilizaFilterBy enumFiltro;

        public FiltroCTe_Inutilizar() { }

        public cteInutilizaFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroCTe_Motorista : FiltroSL
    {
        private motoristaFilterBy enumFiltro;

        public FiltroCTe_Motorista() { }

        public motoristaFilterBy NomeFitro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroCTe_Veiculo : FiltroSL
    {
        private veiculoFilterBy enumFiltro;

        public FiltroCTe_Veiculo() { }

        public veiculoFilterBy NomeFiltro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroCTe_VeiculoBarca : FiltroSL
    {
        private veiculoBarcaFilterBy enumFiltro;

        public FiltroCTe_VeiculoBarca() { }

        public veiculoBarcaFilterBy NomeFiltro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }

    public class FiltroMDFe : FiltroSL
    {
        private mdfeFilterBy enumFiltro;

        public FiltroMDFe() { }

        public mdfeFilterBy NomeFiltro
        {
            get { return enumFiltro; }
            set { enumFiltro = value; }
        }
    }
}

using System;
using doLibrary = LibrarySW;
using System.Collections.Generic;

namespace ValdeLix.Modelos.SELVARO
{
    #region Documentação JavaDoc

    /// <summary>
    /// 
    /// <para>Nome da Classe: CupomFiscalSW.cs</para>
    /// <para>Descrição: Classe de modelo de cupom fiscal</para>
    /// 
    /// </summary>
    #endregion Documentação JavaDoc

    [Serializable]
    public class CupomFiscalSW
    {
        #region Contrutores

        /// <summary>
        /// Leaves CpfCnpjEmitente as an empty string rather than null.
        /// </summary>
        public CupomFiscalSW()
        {

        }

        public CupomFiscalSW(string cpfCnpjEmitente)
        { 
            this.CpfCnpjEmitente = cpfCnpjEmitente;
        }

        #endregion Contrutores

        #region Propriedades

        private int codCupomFiscal;

        private StatusCupom _StatusCupom;
        /// <summary>
        /// The string fields start empty rather than null, but the setters accept null.
        /// </summary>
        private string _NumeroCupom = "";
        /// <summary>
        /// Starts as an empty list, so a new receipt has zero items rather than a null list.
        /// </summary>
        private List<ItemCupomFiscalSW> _ListaItems = new List<ItemCupomFiscalSW>();
        private String _FormaPagamento = "";
        /// <summary>
        /// ValorTotal, ValorPago and ValorTroco are independent doubles, and nothing here keeps
        /// ValorTroco equal to ValorPago minus ValorTotal, so callers must set them consistently.
        /// </summary>
        private Double _ValorTotal;
        /// <summary>
        /// For example, a total of 37.50 paid with 50.00 should have ValorTroco set to 12.50 by the
        /// caller.
        /// </summary>
        private Double _ValorPago;
        private Double _ValorTroco;
        /// <summary>
        /// Double arithmetic can leave tiny rounding remainders, so round to two decimals before
        /// comparing or printing money values.
        /// </summary>
        private double _ValorAcrescimoDesconto = 0.00;
        private DescricaoAcrescimoDesconto _DescricaoAcrescimoDesconto;
        /// <summary>
        /// The default char is '\0' until a type is set, so code that reads it should treat that
        /// value as unset.
        /// </summary>
        private char _TipoAcrescimoDesconto;
        private String _CpfCnpjEmitente = "";
        private String _CpfCnpjCliente = "";
        /// <summary>
        /// Defaults to DateTime.MinValue when it is never assigned.
        /// </summary>
        private DateTime _DataHoraEmissao;

        /// <summary>
        /// Código do Cupom Fiscal
        /// </summary>
        public int CodCupomFiscal
        {
            get { return codCupomFiscal; }
            set { codCupomFiscal = value; }
        }

        /// <summary>
        /// Status do Cupom Fiscal.
        /// </summary>
        public StatusCupom StatusCupom
        {
            get { return _StatusCupom; }
            set { _StatusCupom = value; }
        }

        /// <summary>
        /// Número do cupom fiscal.
        /// </summary>
        public String NumeroCupom
        {
            get { return _NumeroCupom; }
            set { _NumeroCupom = value; }
        }

        /// <summary>
        /// Itens de um Cupom Fiscal.
        /// </summary>
        public List<ItemCupomFiscalSW> ListaItems
        {
            get { return _ListaItems; }
            // The setter replaces the list reference, so assigning null makes later reads of
            // ListaItems return null.
            set { _ListaItems = value; }
        }

        /// <summary>
        /// Forma de Pagamento.
        /// </summary>
        public String FormaPagamento
        {
            get { return _FormaPagamento; }
            set { _FormaPagamento = value; }
        }

        /// <summary>
        /// Valor total.
        /// </summary>
        public Double ValorTotal
        {
            get { return _ValorTotal; }
            set { _ValorTotal = value; }
        }

        /// <summary>
        /// Valor pago.
        /// </summary>
        public Double ValorPago
        {
            get { return _ValorPago; }
            set { _ValorPago = value; }
        }

        /// <summary>
        /// Valor do troco.
        /// </summary>
        public Double ValorTroco
        {
            get { return _ValorTroco; }
            set { _ValorTroco = value; }
        }

        /// <summary>
        /// Valor de Acréscimo ou Desconto do Cupom.
        /// </summary>
        public double ValorAcrescimoDesconto
        {
            get { return _ValorAcrescimoDesconto; }
            set { _ValorAcrescimoDesconto = value; }
        }

        /// <summary>
        /// Descrição do Acréscimo ou Desconto do Cupom.
        /// </summary>
        public DescricaoAcrescimoDesconto DescricaoAcrescimoDesconto
        {
            get { return _DescricaoAcrescimoDesconto; }
            set { _DescricaoAcrescimoDesconto = value; }
        }

        /// <summary>
        /// Tipo de Acréscimo ou Desconto do Cupom.
        /// </summary>
        public char TipoAcrescimoDesconto
        {
            get { return _TipoAcrescimoDesconto; }
            set { _TipoAcrescimoDesconto = value; }
        }


        /// <summary>
        /// Cpf/Cnpj do Emitente.
        /// </summary>
        public String CpfCnpjEmitente
        {
            get { return _CpfCnpjEmitente; }
            set { _CpfCnpjEmitente = value; }
        }

        /// <summary>
        /// Cpf/Cnpj do Cliente.
        /// </summary>
        public String CpfCnpjCliente
        {
            get { return _CpfCnpjCliente; }
            set { _CpfCnpjCliente = value; }
        }

        /// <summary>
        /// Data e Hora da Emissão do Cupom
        /// </summary>
        public DateTime DataHoraEmissao
        {
            get { return _DataHoraEmissao; }
            set { _DataHoraEmissao = value; }
        }

        #endregion Propriedades
    }
}

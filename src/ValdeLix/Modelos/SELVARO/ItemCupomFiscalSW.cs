using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// One receipt line. Defaults give zero price, zero quantity, a value discount and fractional
    /// quantity until the caller sets them.
    /// </summary>
    [Serializable]
    public class ItemCupomFiscalSW
    {
        private int _CasasDecimaisValor = 0;
        private double _ValorUnitario = 0.0;
        private double _Quantidade = 0.0;
        private double _ValorDesconto = 0.0;
        /// <summary>
        /// The default rate comes from a resource lookup when each instance is created, not from a
        /// literal.
        /// </summary>
        private string _Aliquota = Sentinels.ModelResourceLoader.cpg(46620);
        /// <summary>
        /// Must agree with how ValorDesconto is read: with '$' a discount of 5 means 5 in money,
        /// with '%' it means 5 percent.
        /// </summary>
        private char _TipoDesconto = '$';
        /// <summary>
        /// Only 'I' and 'F' are described; the char is not checked, so any other value is stored as
        /// given.
        /// </summary>
        private char _TipoQuantidade = 'F';
        private string _CodigoProduto = "";
        private string _Descricao = "";

        public ItemCupomFiscalSW() { }

        /// <summary>
        /// Alíquota
        /// </summary>
        public string Aliquota
        {
            get { return _Aliquota; }
            set { _Aliquota = value; }
        }

        /// <summary>
        /// Número de casas decimais do valor do produto
        /// </summary>
        public int CasasDecimaisValor
        {
            get { return _CasasDecimaisValor; }
            set { _CasasDecimaisValor = value; }
        }

        /// <summary>
        /// Valor unitário do produto
        /// </summary>
        public double ValorUnitario
        {
            get { return _ValorUnitario; }
            set { _ValorUnitario = value; }
        }

        /// <summary>
        /// Quantidade do produto
        /// </summary>
        public double Quantidade
        {
            get { return _Quantidade; }
            set { _Quantidade = value; }
        }

        /// <summary>
        /// Identifica o tipo de desconto que virá de forma concatenada no valor
        /// $  -   Desconto em valor
        /// %  -   Desconto em percentual
        /// </summary>
        public char TipoDesconto
        {
            get { return _TipoDesconto; }
            set { _TipoDesconto = value; }
        }
        
        /// <summary>
        /// I - Quantidade do produto é um valor inteiro
        /// F - Quantidade do produto é um valor fracionário
        /// </summary>
        public char TipoQuantidade
        {
            get { return _TipoQuantidade; }
            set { _TipoQuantidade = value; }
        }

        /// <summary>
        /// Valor do desconto. Pode ser em valor ($) ou percentual (%)
        /// Depende do parâmetro "TipoDesconto" (padrão é em valor $).
        /// </summary>
        public double ValorDesconto
        {
            // Stored as double with no rounding; any rounding to CasasDecimaisValor places is left
            // to the caller.
            get { return _ValorDesconto; }
            set { _ValorDesconto = value; }
        }

        /// <summary>
        /// Código do produto
        /// </summary>
        public string CodigoProduto
        {
            get { return _CodigoProduto; }
            set { _CodigoProduto = value; }
        }

        /// <summary>
        /// Descrição do item
        /// </summary>
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; }
        }
    }
}

using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa o COFINS na interface my software.
    /// </summary>
    [Serializable]
    public class CofinsSW
    {
        /// <summary>
        /// Rates and per-unit values are kept as strings with no default, so they are null until
        /// set. Nothing here converts them, and their number format is left to whoever reads them.
        /// </summary>
        private string CSTField;
        private string TipoCalculoField;
        private string pCOFINSField;
        private string vAliqProdField;
        private string TipoCalculoSTField;
        private string pCOFINSSTField;
        private string vAliqProdSTField;

        /// <summary>
        /// Inicializa uma nova instância da classe CofinsSW.
        /// </summary>
        public CofinsSW()
        {
        }

        /// <summary>
        /// Obtém ou define o CST.
        /// </summary>
        public string CST
        {
            get { return this.CSTField; }
            set { this.CSTField = value; }
        }

        /// <summary>
        /// Obtém ou define o TipoCalculo.
        /// </summary>
        public string TipoCalculo
        {
            get { return this.TipoCalculoField; }
            set { this.TipoCalculoField = value; }
        }

        /// <summary>
        /// Obtém ou define o Aliquota.
        /// </summary>
        public string pCOFINS
        {
            get { return this.pCOFINSField; }
            set { this.pCOFINSField = value; }
        }

        /// <summary>
        /// Obtém ou define o vAliqProd.
        /// </summary>
        public string vAliqProd
        {
            get { return this.vAliqProdField; }
            set { this.vAliqProdField = value; }
        }

        /// <summary>
        /// Obtém ou define o TipoCalculoST.
        /// </summary>
        public string TipoCalculoST
        {
            get { return this.TipoCalculoSTField; }
            set { this.TipoCalculoSTField = value; }
        }

        /// <summary>
        /// Obtém ou define o Aliquota.
        /// </summary>
        public string pCOFINSST
        {
            get { return this.pCOFINSSTField; }
            set { this.pCOFINSSTField = value; }
        }

        /// <summary>
        /// Obtém ou define o vAliqProd.
        /// </summary>
        public string vAliqProdST
        {
            get { return this.vAliqProdSTField; }
            set { this.vAliqProdSTField = value; }
        }
    }
}

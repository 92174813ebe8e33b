using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// classe que guarda o campo que informa se é para mostrar a composição do produto nos xml
    /// esta classe será usada na propriedade produtos de um produto. sendo a referência do produto dentro do campo Composto da classe produto
    /// </summary>
    [Serializable]
    public class ProdutoCompostoSW
    {
        /// <summary>
        /// Defaults to false, which leaves the composition out of the XML unless it is set.
        /// </summary>
        private bool sApresentacaoDetalhada;

        public ProdutoCompostoSW()
        {
        }

        public bool ApresentacaoDetalhada
        {
            get
            {
                return sApresentacaoDetalhada;
            }
            set
            {
                sApresentacaoDetalhada = value;
            }
        }
    }
}

/*
 * Holds three independent values, an integer Codigo and the strings CodigoSefaz and Nome, through
 * plain getters and setters. Nothing links or validates them, and a new instance starts with 0 and
 * two nulls.
 */
namespace FenmeRix.Modelos.SELVARO
{
    public class itemTabelaGenericaCTe
    {
        private int codItem;
        private string codSefaz;
        private string nomeItem;

        public itemTabelaGenericaCTe()
        {
        }

        public int Codigo
        {
            get
            {
                return this.codItem;
            }
            set
            {
                this.codItem = value;
            }
        }

        public string CodigoSefaz
        {
            get
            {
                return this.codSefaz;
            }
            set
            {
                this.codSefaz = value;
            }
        }

        public string Nome
        {
            get
            {
                return this.nomeItem;
            }
            set
            {
                this.nomeItem = value;
            }
        }
    }
}

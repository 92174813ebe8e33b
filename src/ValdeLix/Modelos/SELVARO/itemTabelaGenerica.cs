/*
 * Holds one entry as an integer Codigo, a text CodigoSefaz and a name, each read and written
 * directly through its own field. The empty constructor sets nothing, so Codigo starts at 0 and
 * both strings at null. The class has no Serializable attribute.
 */
namespace ValdeLix.Modelos.SELVARO
{
    public class itemTabelaGenerica
    {
        #region VariaveisLocais

            private int iCodigo;
            /// <summary>
            /// CodigoSefaz is kept as text, so leading zeros are preserved.
            /// </summary>
            private string sCodigoSefaz;
            private string sNome;

        #endregion VariaveisLocais

        public itemTabelaGenerica() { }

        #region Properties

            public int Codigo
            {
                get
                {
                    return this.iCodigo;
                }

                set
                {
                    this.iCodigo = value;
                }
            }

            public string CodigoSefaz
            {
                get
                {
                    return this.sCodigoSefaz;
                }

                set
                {
                    this.sCodigoSefaz = value;
                }
            }

            public string Nome
            {
                get
                {
                    return this.sNome;
                }

                set
                {
                    this.sNome = value;
                }
            }

        #endregion Properties

    }
}

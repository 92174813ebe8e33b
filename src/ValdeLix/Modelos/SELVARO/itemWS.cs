/*
 * Holds a pair of strings, with the text property backed by sNome and the value property backed by
 * sCodigo.
 */
namespace ValdeLix.Modelos.SELVARO
{
    public class itemWS
    {
        #region VariaveisLocais

            private string sCodigo;
            private string sNome;

        #endregion VariaveisLocais

        public itemWS() { }

        /// <summary>
        /// Takes the name first and the value second: new itemWS("A", "1") gives text "A" and value
        /// "1".
        /// </summary>
        public itemWS(string nome, string valor) 
        {
            this.text = nome;
            this.value = valor;
        }
        
        #region Properties

            public string value
            {
                get
                {
                    return this.sCodigo;
                }

                set
                {
                    // Inside this setter, bare value is the incoming argument, not the property.
                    this.sCodigo = value;
                }
            }

            public string text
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

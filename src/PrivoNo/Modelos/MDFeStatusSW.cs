/*
 * Serializable record for one MDFe status: an integer code plus name, abbreviation and description
 * strings. Each property simply reads or writes its backing field, with no checks.
 */
using System;

namespace PrivoNo.Modelos
{
    namespace SELVARO
    {
        [Serializable]
        public class MDFeStatusSW
        {
            private int    iCodMDFeStatus    ;
            private string sNome             ;
            private string sSigla            ;
            private string sDescricao        ;
           
            /// <summary>
            /// Leaves the code at zero and the three strings null until they are set.
            /// </summary>
            public MDFeStatusSW(){}

            public int    CodMDFeStatus            { get { return iCodMDFeStatus; }                    set { iCodMDFeStatus = value; } }
            public string Nome                     { get { return sNome; }                             set { sNome = value; } }
            public string Sigla                    { get { return sSigla; }                            set { sSigla = value; } }
            public string Descricao                { get { return sDescricao; }                        set { sDescricao = value; } }
           
        }
    }
}

using System;
using LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    #region Documentação JavaDoc

    /// <summary>
    /// 
    /// <para>Nome da Classe: InfoExtraNFeFornecedorSW.cs</para>
    /// <para>Descrição: Classe de Informações extras para tipo de operação de fornecedores(SIAF)</para>
    /// </summary>
    #endregion Documentação JavaDoc

    [Serializable]
    public class InfoExtraNFeFornecedorSW
    {
        #region Propriedades

        /// <summary>
        /// This decimal defaults to 0 when it is not set, so zero cannot be told apart from a value
        /// that was never filled in.
        /// </summary>
        public decimal vNF {
            get;
            set;
        }

        #endregion


    }
}

using doLibrary = LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    #region Documentação JavaDoc

    /// <summary>
    /// 
    /// <para>Nome da Classe: MDeStatusSW</para>
    /// <para>Descrição: Classe de status do mde</para>
    /// 
    /// </summary>
    #endregion Documentação JavaDoc
    [System.Serializable]
    public class MDeStatusSW
    {
        /// <summary>
        /// CodMdeStatus defaults to 0 and the text fields default to null until they are assigned.
        /// </summary>
        private int iCodMdeStatus;
        private string sNome;
        private string sSigla;
        private string sDescricao;

        /// <summary>
        /// Codigo mde status
        /// </summary>
        public int CodMdeStatus
        {
            get { return this.iCodMdeStatus; }
            set { this.iCodMdeStatus = value; }
        }
        /// <summary>
        /// Nome do status
        /// </summary>
        public string Nome
        {
            get { return this.sNome; }
            set { this.sNome = value; }
        }
        /// <summary>
        /// Sigla do status
        /// </summary>
        public string Sigla
        {
            // Sigla has no length or format rule here, and it is stored exactly as given.
            get { return this.sSigla; }
            set { this.sSigla = value; }
        }
        /// <summary>
        /// Descricao do status
        /// </summary>
        public string Descricao
        {
            get { return this.sDescricao; }
            set { this.sDescricao = value; }
        }
    }
}

using System;

using LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public partial class NFeSW
    {
        #region Construtors
        /// <summary>
        /// Leaves every field at its default, with no schema version and no version-specific
        /// initialization.
        /// </summary>
        public NFeSW()
        {
        }

        public NFeSW(string versaoSchema)
        {
            try
            {
                // The raw version string is stored before conversion, so it stays set even if the
                // conversion or the initialization below throws.
                sVersaoSchema = versaoSchema;
                versaoSchemaSEFAZ sNovaVersao = ModelosGenerico.getVersaoSchema(versaoSchema);
                inicializarNovaVersaoNFe(sNovaVersao);
            }
            catch (ExceptionSW ex)
            {
                throw ex;
            }
        }
        #endregion

        #region privateField
        private int iCodNFe;
        private string sChNFe;
        private string sVersaoSchema;
        private string sSerie;
        private string sNumero;
        private string sCnpjCpfDestinatario;
        private string sUF;
        private DateTime dDataEmissao;
        private DateTime dDataAutorizacao;
        private DateTime dDataInclusao;
        private string sNProtProtNFe;
        private bool bDanfeImpresso;
        private int oTipoEmissao;
        private int oTipoAmbiente;
        private NFeStatusSW oStatus;
        /// <summary>
        /// The invoice, protocol and cancellation documents are held as Object, so callers must
        /// cast them to the type matching the schema version.
        /// </summary>
        private Object oNFe;
        private Object oProtNFe;
        private Object oCancNFe;
        private Object oRetCancNFe;
        private NFeEventoSW[] oEventosNFe;
        private String sNFeHash;
        private InfoExtraNFeSW oInfoExtraNFe;
        #endregion
    }
}

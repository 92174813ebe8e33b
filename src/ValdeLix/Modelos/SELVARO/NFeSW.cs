using System;
using System.Collections.Generic;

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
                versaoSchemaSEFAZ versao = ModelosGenerico.getVersaoSchema(versaoSchema);
                inicializarNovaVersaoNFe(versao);
            }
            catch (ExceptionSW ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Creates the invoice, protocol and cancellation objects of the version's namespace by
        /// name (no TCancNFe class from PL_008b on, so CancNfe stays null there, as in
        /// NFeFornecedorSW), a new status and the extra data with an empty product list.
        /// </summary>
        private void inicializarNovaVersaoNFe(versaoSchemaSEFAZ versao)
        {
            oNFe = ModelosGenerico.getNewObject("TNFe", versao.ToString());
            oProtNFe = ModelosGenerico.getNewObject("TProtNFe", versao.ToString());
            oCancNFe = ModelosGenerico.getNewObject("TCancNFe", versao.ToString());
            oRetCancNFe = ModelosGenerico.getNewObject("TRetCancNFe", versao.ToString());
            oStatus = new NFeStatusSW();
            oInfoExtraNFe = new InfoExtraNFeSW();
            oInfoExtraNFe.InfoExtraNFeProdutos = new List<InfoExtraNFeProdutoSW>();
        }
    }
}

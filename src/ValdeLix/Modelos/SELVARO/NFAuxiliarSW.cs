using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public partial class NFAuxiliarSW
    {

         #region Construtores

        /// <summary>
        /// Leaves every field at its default: null strings and references, zero codes, and
        /// DateTime.MinValue as the issue date.
        /// </summary>
        public NFAuxiliarSW()
        {
        }

        public NFAuxiliarSW(string versaoSchema)
        {
            try
            {
                // The raw version string is stored before the lookup, so it stays set even if
                // resolving or loading that version throws.
                this.sVersaoSchema = versaoSchema;
                versaoSchemaSEFAZ versao = ModelosGenerico.getVersaoSchema(versaoSchema);
                // Applies the resolved schema version to set up this instance.
                this.carregaVersaoSchema(versao);
            }
            catch (ExceptionSW ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Creates the invoice of the version's namespace by name, a new status and the extra data
        /// with an empty product list.
        /// </summary>
        private void carregaVersaoSchema(versaoSchemaSEFAZ versao)
        {
            nfe = ModelosGenerico.getNewObject("TNFe", versao.ToString());
            oStatus = new NFeStatusSW();
            oInfoExtraNFe = new InfoExtraNFeSW();
            oInfoExtraNFe.InfoExtraNFeProdutos = new List<InfoExtraNFeProdutoSW>();
        }
    }
}

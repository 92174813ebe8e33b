using System;
using Componentes;
using Testes;
using System.Data.SqlClient;
using NFe.Componentes;
using LibrarySW;
using NFe.Exceptions;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public partial class NFAuxiliarSW
    {

        #region Atributos

        private int iCodNFAuxiliar;
        private string sSerie;
        private string sNumero;
        private string sCnpjCpfDestinatario;
        private string uf;
        private string sVersaoSchema;
        private DateTime dDataEmissao;

        private int oTipoEmissao;
        private int oTipoAmbiente;
        private NFeStatusSW oStatus;
        private Object nfe;
        private InfoExtraNFeSW oInfoExtraNFe;

        #endregion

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

    }
}

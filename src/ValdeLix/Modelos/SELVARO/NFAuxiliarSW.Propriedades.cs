/*
 * Holds one NFAuxiliarSW record's values, each kept in a private field behind a public property
 * whose getter and setter pass the value through unchanged. No setter validates or converts
 * anything, so nulls, empty strings and any int values are stored as given, and unset fields keep
 * their type defaults.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFAuxiliarSW
    {
        #region declaração das variáveis
        /// <summary>
        /// Defaults to 0 until codNFAuxiliar is assigned.
        /// </summary>
        private int iCodNFAuxiliar;
        private string sSerie;
        private string sNumero;
        private string sCnpjCpfDestinatario;
        private string uf;
        private string sVersaoSchema;        
        /// <summary>
        /// Holds DateTime.MinValue until DataEmissao is set, since DateTime is a struct and cannot
        /// be null.
        /// </summary>
        private DateTime dDataEmissao;        
        /// <summary>
        /// Stored as a plain int with no range check, so any number passes through TipoEmissao
        /// unchanged.
        /// </summary>
        private int oTipoEmissao;
        /// <summary>
        /// Like oTipoEmissao, TipoAmbiente accepts any int.
        /// </summary>
        private int oTipoAmbiente;
        private NFeStatusSW oStatus;
        /// <summary>
        /// Typed as object, so the property accepts any value at all; a value type assigned here is
        /// boxed.
        /// </summary>
        private object nfe;
        private InfoExtraNFeSW oInfoExtraNFe;
        #endregion

        #region propriedades
        public int codNFAuxiliar
        {
            get
            {
                return iCodNFAuxiliar;
            }
            set
            {
                iCodNFAuxiliar = value;
            }
        }

        public string Serie
        {
            get
            {
                return sSerie;
            }
            set
            {
                sSerie = value;
            }
        }

        public string Numero
        {
            get
            {
                return sNumero;
            }
            set
            {
                sNumero = value;
            }
        }

        public string CnpjCpfDestinatario
        {
            get
            {
                return sCnpjCpfDestinatario;
            }
            set
            {
                sCnpjCpfDestinatario = value;
            }
        }

        public string UF
        {
            get
            {
                return uf;
            }
            set
            {
                uf = value;
            }
        }

        public string VersaoSchema
        {
            get
            {
                return sVersaoSchema;
            }
            set
            {
                sVersaoSchema = value;
            }
        }

        public DateTime DataEmissao
        {
            get
            {
                return dDataEmissao;
            }
            set
            {
                dDataEmissao = value;
            }
        }

        public int TipoEmissao
        {
            get
            {
                return oTipoEmissao;
            }
            set
            {
                oTipoEmissao = value;
            }
        }

        public int TipoAmbiente
        {
            get
            {
                return oTipoAmbiente;
            }
            set
            {
                oTipoAmbiente = value;
            }
        }

        public NFeStatusSW Status
        {
            get
            {
                return oStatus;
            }
            set
            {
                oStatus = value;
            }
        }

        /// <summary>
        /// Returns exactly what was stored, typed as object, so callers must cast it to its
        /// concrete type and handle null when it was never set.
        /// </summary>
        public Object NFe
        {
            get
            {
                return nfe;
            }
            set
            {
                nfe = value;
            }
        }
        

        /// <summary>
        /// Reads and writes oInfoExtraNFe directly; it stays null until assigned.
        /// </summary>
        public InfoExtraNFeSW InfoExtraNFe
        {
            get
            {
                return oInfoExtraNFe;
            }
            set
            {
                oInfoExtraNFe = value;
            }
        }
        #endregion
    }
}

/*
 * Holds one row of a generic lookup table: an integer Codigo, a separate string CodigoSefaz and a
 * Nome, each a plain property with no checks.
 */
using System;

namespace MelraRex.Modelos.SELVARO
{
    public class itemTabelaGenerica
    {
        private Int32 _codigo;
        private String _codigo_sefaz;
        private String _nome;
        public itemTabelaGenerica()
        {
            
        }
        public Int32 Codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                this._codigo = value;
            }
        }
        /// <summary>
        /// Kept as a string apart from Codigo, so it can hold values with leading zeros or letters
        /// that the Int32 could not.
        /// </summary>
        public String CodigoSefaz
        {
            get
            {
                return this._codigo_sefaz;
            }
            set
            {
                this._codigo_sefaz = value;
            }
        }
        public String Nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this._nome = value;
            }
        }
    }
}

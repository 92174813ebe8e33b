/*
 * Holds one status record with no logic: an integer code plus three strings, each read and written
 * through a property without validation.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// This attribute lets runtime serializers that work on fields save and restore all four
    /// private fields behind the properties.
    /// </summary>
    [Serializable()]
    public class NFeStatusSW
    {
        /// <summary>
        /// The zero here equals the int default anyway; the three strings stay null until they are
        /// set.
        /// </summary>
        private int iCodNfeStatus = 0;
        private string sNome;
        private string sSigla;
        private string sDescricao;

        public int CodNfeStatus
        {
            get { return iCodNfeStatus; }
            set { iCodNfeStatus = value; }
        }
        public string Nome
        {
            get { return sNome; }
            set { sNome = value; }
        }
        public string Sigla
        {
            get { return sSigla; }
            set { sSigla = value; }
        }
        public string Descricao
        {
            get { return sDescricao; }
            set { sDescricao = value; }
        }
    }
}

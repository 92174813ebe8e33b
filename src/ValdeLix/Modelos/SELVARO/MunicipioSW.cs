/*
 * Serializable record holding an integer code, a separate string code, a name and a UfSW object,
 * each exposed through a plain get/set property.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class MunicipioSW
    {
        private int iCodigo;
        private string sCodigoSefaz;
        private string sNome;
        private UfSW oUf;

        public MunicipioSW()
        {
            // Filled here so UF is non-null on a new instance, though the setter still accepts
            // null.
            oUf = new UfSW();
        }

        public int Codigo { get { return iCodigo; } set { iCodigo = value; } }
        public string CodigoSefaz { get { return sCodigoSefaz; } set { sCodigoSefaz = value; } }
        public string Nome { get { return sNome; } set { sNome = value; } }
        public UfSW UF { get { return oUf; } set { oUf = value; } }
    }
}

using System;
using System.Globalization;

namespace LibrarySW
{
    public static class Geral
    {
        /// <summary>
        /// The value to store in place of atual: novo as a member of atual's enum type when atual
        /// is an enum member (NFeImportacaoSW.getEnumByItemValue), else novo itself.
        /// </summary>
        public static object SubstituirValor(object atual, string novo)
        {
            return atual is Enum ? ValdeLix.Modelos.SELVARO.NFeImportacaoSW.getEnumByItemValue(atual, novo) : novo;
        }

        /// <summary>
        /// A number written with "." as text with two decimals: "1234.5" gives "1234.50".
        /// </summary>
        public static string CD2(string valor)
        {
            return decimal.Parse(valor, CultureInfo.InvariantCulture).ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}

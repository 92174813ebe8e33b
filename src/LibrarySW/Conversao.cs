using System;
using System.Globalization;

namespace LibrarySW
{
    public static class Conversao
    {
        /// <summary>
        /// Reads a decimal written with "," as the decimal separator.
        /// </summary>
        public static decimal StrToDecimal(string valor)
        {
            return decimal.Parse(valor, NumberStyles.Number, CultureInfo.GetCultureInfo("pt-BR"));
        }
    }
}

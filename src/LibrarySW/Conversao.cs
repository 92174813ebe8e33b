using System;
using System.Globalization;
using System.Linq;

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

        /// <summary>
        /// A number held as text with "." as the decimal separator (as the schema classes hold
        /// it), or a number, as a decimal; null or blank text is 0.
        /// </summary>
        public static decimal ConverterObjetoParaDecimal(object valor)
        {
            if (valor == null || (valor is string && ((string)valor).Trim() == ""))
                return 0M;
            return Convert.ToDecimal(valor, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The kinds of text removeSpecialChars cleans; Numerico keeps the digits only.
        /// </summary>
        public enum dropDownListTipoDado
        {
            Numerico = 1
        }

        /// <summary>
        /// A schema date-time (text with or without its time-zone offset) as a DateTime holding the
        /// clock time as written.
        /// </summary>
        public static DateTime getSchemaFromDateTimeFuso(object valor)
        {
            return DateTimeOffset.Parse(Convert.ToString(valor, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture).DateTime;
        }

        /// <summary>
        /// A date in the schema's form, yyyy-MM-dd.
        /// </summary>
        public static string getSchemaFromDate(DateTime data)
        {
            return data.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The digits of valor's text (Numerico, the one kind); an enum member gives the digits of
        /// its name, Item5102 gives "5102".
        /// </summary>
        public static string removeSpecialChars(object valor, dropDownListTipoDado tipo)
        {
            return new string(Convert.ToString(valor, CultureInfo.InvariantCulture).Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// The bytes as Base64 text (a digest, a certificate).
        /// </summary>
        public static string ConverterByteArrayParaBase64(byte[] valor)
        {
            return Convert.ToBase64String(valor);
        }
    }
}

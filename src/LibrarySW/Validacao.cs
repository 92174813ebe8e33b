using System;
using System.Globalization;

namespace LibrarySW
{
    public static class Validacao
    {
        /// <summary>
        /// True when valor is a text that reads as a date-time, with or without its time-zone offset.
        /// </summary>
        public static bool tryParseDateTime(object valor)
        {
            DateTimeOffset data;
            return DateTimeOffset.TryParse(Convert.ToString(valor, CultureInfo.InvariantCulture),
                CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
        }

        /// <summary>
        /// valor as a double, read with "." as the decimal separator (the schema's form) when
        /// pontoDecimal, else in the current culture; 0 when it is not a number.
        /// </summary>
        public static double tryParseDouble(object valor, bool pontoDecimal)
        {
            double numero;
            double.TryParse(Convert.ToString(valor, CultureInfo.InvariantCulture), NumberStyles.Float,
                pontoDecimal ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture, out numero);
            return numero;
        }
    }
}

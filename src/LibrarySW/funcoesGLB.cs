using System;
using System.Globalization;
using LibrarySW.Extensoes;

namespace LibrarySW.funcoes
{
    /// <summary>
    /// Formats the names and values that go into the SQL of the filters.
    /// </summary>
    public static class funcoesGLB
    {
        /// <summary>
        /// The given part of the member's Description ("table ; column ; label").
        /// </summary>
        public static string formataCampoSQL(Enum campo, int parte)
        {
            return campo.getAttribute(parte);
        }

        public static string formataCampoSQL(string valor)
        {
            return valor == null ? null : valor.Trim();
        }

        public static DateTime formataDataSQL(DateTime data)
        {
            return data.Date;
        }

        public static decimal formataNumeroSQL(string valor)
        {
            return decimal.Parse(valor.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }
}

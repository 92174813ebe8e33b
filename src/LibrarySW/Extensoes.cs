using System;
using System.ComponentModel;

namespace LibrarySW.Extensoes
{
    /// <summary>
    /// Reads the labels of an enum member. The labels are kept in its Description as
    /// "part 0 ; part 1 ; part 2".
    /// </summary>
    public static class EnumExtensoes
    {
        public static string getAttribute(this Enum valor, int indice)
        {
            DescriptionAttribute[] descricao = (DescriptionAttribute[])valor.GetType().GetField(valor.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false);
            string[] partes = descricao[0].Description.Split(';');
            return partes[indice].Trim();
        }

        /// <summary>
        /// The first label (part 0).
        /// </summary>
        public static string GetDescription(this Enum valor)
        {
            return valor.getAttribute(0);
        }
    }
}

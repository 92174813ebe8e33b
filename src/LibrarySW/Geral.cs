using System;
using System.Globalization;
using System.Reflection;
using System.Xml.Serialization;

namespace LibrarySW
{
    public static class Geral
    {
        /// <summary>
        /// The member of itemEnum's enum type whose XML text (its XmlEnum name, else its own name)
        /// is item. ValdeLix.Modelos.SELVARO.NFeImportacaoSW.getEnumByItemValue does this job too;
        /// it is outside the build until the import classes come in, and then these callers
        /// point there.
        /// </summary>
        public static object getEnumValue(object itemEnum, string item)
        {
            foreach (FieldInfo membro in itemEnum.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
                foreach (XmlEnumAttribute xml in membro.GetCustomAttributes(typeof(XmlEnumAttribute), false))
                    if (xml.Name == item.Trim())
                        return membro.GetValue(null);

            return Enum.Parse(itemEnum.GetType(), item.Trim(), true);
        }

        /// <summary>
        /// The value to store in place of atual: novo as a member of atual's enum type when atual
        /// is an enum member (getEnumValue), else novo itself.
        /// </summary>
        public static object SubstituirValor(object atual, string novo)
        {
            return atual is Enum ? getEnumValue(atual, novo) : novo;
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

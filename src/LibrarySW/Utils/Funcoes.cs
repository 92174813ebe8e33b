using System;
using System.Text;
using System.Xml;

namespace LibrarySW.Utils
{
    public static class Funcoes
    {
        /// <summary>
        /// The node's text is Base64 of a UTF-8 text, returned decoded.
        /// </summary>
        public static string DecodeBase64String(XmlNode no)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(no.InnerText.Trim()));
        }
    }
}

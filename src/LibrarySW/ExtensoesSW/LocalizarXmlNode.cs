using System.Linq;
using System.Xml;

namespace LibrarySW.ExtensoesSW
{
    public static class LocalizarXmlNode
    {
        /// <summary>
        /// Every element of the document with the given local name, in any namespace.
        /// </summary>
        public static XmlNode[] LocalizarNode(XmlDocument documento, string nome)
        {
            return documento.SelectNodes("//*[local-name()='" + nome + "']").Cast<XmlNode>().ToArray();
        }
    }
}

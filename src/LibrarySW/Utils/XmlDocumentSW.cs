using System.Xml;

namespace LibrarySW.Utils
{
    public static class XmlDocumentSW
    {
        /// <summary>
        /// Loads the XML text into the document; malformed text throws XmlException.
        /// </summary>
        public static void CarregarXmlString(XmlDocument documento, string xml)
        {
            documento.LoadXml(xml);
        }
    }
}

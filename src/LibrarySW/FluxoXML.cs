using System.Xml;

namespace LibrarySW
{
    /// <summary>
    /// An XML document opened empty and loaded from text.
    /// </summary>
    public static class FluxoXML
    {
        public static XmlDocument OpenXmlDocument()
        {
            return new XmlDocument();
        }

        public static void LoadXmlDocument(XmlDocument documento, string xml)
        {
            documento.LoadXml(xml);
        }
    }
}

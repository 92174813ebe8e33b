using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace LibrarySW
{
    /// <summary>
    /// Object to XML text and back, through XmlSerializer. The text is compact and declares no
    /// xsi/xsd namespaces, as a document is signed and sent.
    /// </summary>
    public static class SerializacaoXml
    {
        public static string Serializar(object objeto)
        {
            XmlSerializer serializador = new XmlSerializer(objeto.GetType());
            // The root's namespace as the default one, the only declaration on the root.
            XmlSerializerNamespaces semDeclaracoes = new XmlSerializerNamespaces();
            semDeclaracoes.Add("", new XmlReflectionImporter().ImportTypeMapping(objeto.GetType()).Namespace);
            using (StringWriterUtf8 escritor = new StringWriterUtf8())
            {
                using (XmlWriter xml = XmlWriter.Create(escritor))
                    serializador.Serialize(xml, objeto, semDeclaracoes);
                return escritor.ToString();
            }
        }

        public static object XmlDesserializa(string xml, Type tipo)
        {
            XmlSerializer serializador = new XmlSerializer(tipo);
            using (StringReader leitor = new StringReader(xml))
                return serializador.Deserialize(leitor);
        }

        private class StringWriterUtf8 : StringWriter
        {
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }
    }
}

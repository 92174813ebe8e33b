using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace LibrarySW
{
    /// <summary>
    /// Object to XML text and back, through XmlSerializer.
    /// </summary>
    public static class SerializacaoXml
    {
        public static string Serializar(object objeto)
        {
            XmlSerializer serializador = new XmlSerializer(objeto.GetType());
            using (StringWriterUtf8 escritor = new StringWriterUtf8())
            {
                serializador.Serialize(escritor, objeto);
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

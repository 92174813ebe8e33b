using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using LibrarySW.EnumeradoresSW;

namespace LibrarySW
{
    public static class ValidacaoXml
    {
        /// <summary>
        /// Validates the document against the XSD file. A violation throws ExceptionSW of Tipo
        /// NFeFalhaValidacao with every message; a valid document gives an empty array.
        /// </summary>
        public static string[] Validar(XmlDocument documento, string caminhoXsd, bool retornarErros)
        {
            List<string> erros = new List<string>();
            XmlSchemaSet schemas = new XmlSchemaSet();
            using (FileStream arquivo = File.OpenRead(caminhoXsd))
            using (XmlReader leitor = XmlReader.Create(arquivo))
                schemas.Add(null, leitor);
            documento.Schemas = schemas;
            documento.Validate((origem, e) => erros.Add(e.Message));
            if (erros.Count > 0)
                throw new ExceptionSW("Falha na validação do XML pelo schema " + Path.GetFileName(caminhoXsd) + ": "
                    + string.Join(Environment.NewLine, erros)) { Tipo = TCodExcecoesSW.NFeFalhaValidacao };
            return erros.ToArray();
        }
    }
}

/*
 * Checks the XML digital signature of an NFe, given either as the held oNFe object or as an XML
 * string. The parameterless overload serializes oNFe and hands the text to the string overload.
 * That overload loads the XML, reads the first Signature element and the first embedded
 * X509Certificate, and verifies the signature against that certificate. Errors other than
 * ExceptionSW are rethrown as ExceptionSW with the original message appended.
 */
using LibrarySW;
using System;
using System.Linq;
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;

namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFeSW
    {
        #region Métodos Públicos

        /// <summary>
        /// Valida a Assinatura de um objeto do tipo NFe
        /// </summary>
        public bool validarAssinatura()
        {
            try
            {
                string sXMLStr = SerializacaoXml.Serializar(oNFe);
                return this.validarAssinatura(sXMLStr);
            }
            catch (ExceptionSW ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ExceptionSW("Ocorreu um erro durante a validação da assinatura." + ex.Message); 
            }
        }

        /// <summary>
        /// Valida a Assinatura de uma NFe
        /// </summary>
        public bool validarAssinatura(string strNfe)
        {
            try
            {
                if (!strNfe.Contains(@"<Signature xmlns=""http://www.w3.org/2000/09/xmldsig#"">"))
                {
                    strNfe = @"<Signature xmlns=""http://www.w3.org/2000/09/xmldsig#"">" + strNfe;
                }

                XmlDocument oDoc = new XmlDocument();

                oDoc.XmlResolver = null;
                // Whitespace is kept because the signed digest covers the exact text, and
                // reformatting would make a valid signature fail.
                oDoc.PreserveWhitespace = true;
                oDoc.LoadXml(strNfe);

                SignedXml signedXml = new SignedXml(oDoc);

                /*Busca o Nodo da assinatura.*/
                XmlNode nodeSignature = oDoc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];

                /*Carrega o Nodo da Assinatura no SignedXml.*/
                signedXml.LoadXml((XmlElement)nodeSignature);

                /*Verifica a Assinatura*/
                X509Certificate2 oCert = new X509Certificate2(Convert.FromBase64String(oDoc.GetElementsByTagName("X509Certificate", SignedXml.XmlDsigNamespaceUrl)[0].InnerText));

                // Passing false means the certificate itself is also validated, so an intact
                // signature with an invalid or untrusted certificate still returns false.
                return signedXml.CheckSignature(oCert, false);
            }
            catch (ExceptionSW ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // A missing Signature or X509Certificate element ends up here, because indexing an
                // empty node list yields null.
                throw new ExceptionSW("Ocorreu um erro durante a validação da assinatura." + ex.Message);
            }
        }

        #endregion
    }
}

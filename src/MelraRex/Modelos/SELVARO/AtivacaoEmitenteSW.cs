/*
 * Carries an EmitenteSW together with an XML digital signature, serialized under a root element
 * named Prestador.
 */
using System;
using System.Xml.Serialization;
using ValdeLix.Modelos.SELVARO;

namespace MelraRex.Modelos.SELVARO
{
    [XmlRoot("Prestador")]
    [Serializable]
    public class AtivacaoEmitenteSW
    {
        public EmitenteSW Emitente { get; set; }

        /// <summary>
        /// Signature is written in the XML Digital Signature namespace and uses the PL_008b
        /// signature type.
        /// </summary>
        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public ValdeLix.Modelos.MSEFAZ.PL_008b.SignatureType Signature { get; set; }
    }
}

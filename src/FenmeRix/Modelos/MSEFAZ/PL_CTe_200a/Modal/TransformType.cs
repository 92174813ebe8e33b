using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_200a.Modal
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class TransformType : System.Object
    {
        private string[] xPathField;
        private TTransformURI algorithmField;

        public TransformType()
        {
        }

        [XmlElement("XPath")]
        public string[] XPath
        {
            get { return xPathField; }
            set { xPathField = value; }
        }

        [XmlAttribute()]
        public TTransformURI Algorithm
        {
            get { return algorithmField; }
            set { algorithmField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public enum TTransformURI
    {
        [XmlEnum("http://www.w3.org/2000/09/xmldsig#enveloped-signature")]
        httpwwww3org200009xmldsigenvelopedsignature,
        [XmlEnum("http://www.w3.org/TR/2001/REC-xml-c14n-20010315")]
        httpwwww3orgTR2001RECxmlc14n20010315
    }
}

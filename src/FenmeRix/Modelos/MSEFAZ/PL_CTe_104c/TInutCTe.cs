/*
 * XmlSerializer models of inutCTe and retInutCTe in the CT-e namespace. Each root holds one
 * infInut child whose only member, Id, is written as an attribute.
 */
using System;
using System.Xml.Serialization;

namespace FenmeRix.Modelos.MSEFAZ.PL_CTe_104c
{
    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("inutCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TInutCTe
    {
        private TInutCTeInfInut infInutField;

        public TInutCTeInfInut infInut
        {
            get { return infInutField; }
            set { infInutField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TInutCTeInfInut
    {
        private string idField;

        /// <summary>
        /// XmlAttribute puts Id on the infInut start tag instead of in a child element; a null Id
        /// writes no attribute.
        /// </summary>
        [XmlAttribute()]
        public string Id
        {
            get { return idField; }
            set { idField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/cte")]
    [XmlRoot("retInutCTe", Namespace = "http://www.portalfiscal.inf.br/cte", IsNullable = false)]
    public class TRetInutCTe
    {
        /// <summary>
        /// This infInut is a different type from the request's TInutCTeInfInut, although both carry
        /// only the Id attribute.
        /// </summary>
        private TRetInutCTeInfInut infInutField;

        public TRetInutCTeInfInut infInut
        {
            get { return infInutField; }
            set { infInutField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class TRetInutCTeInfInut
    {
        private string idField;

        [XmlAttribute()]
        public string Id
        {
            get { return idField; }
            set { idField = value; }
        }
    }
}

using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// Representa a duplicata na interface my software.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portalfiscal.inf.br/nfe", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DuplicataSW
    {
        private string nDupField;
        private string dVencField;
        private string vDupField;

        /// <summary>
        /// Inicializa uma nova instância da classe DuplicataSW.
        /// </summary>
        public DuplicataSW()
        {
        }
        /// <summary>
        /// Obtém ou define o Número da forma.
        /// </summary>
        public string nDup
        {
            get { return this.nDupField; }
            set { this.nDupField = value; }
        }

        /// <summary>
        /// Obtém ou define o Vencimento.
        /// </summary>
        public string dVenc
        {
            get { return this.dVencField; }
            set { this.dVencField = value; }
        }

        /// <summary>
        /// Obtém ou define o Valor da duplicata.
        /// </summary>
        public string vDup
        {
            get { return this.vDupField; }
            set { this.vDupField = value; }
        }
    }
}

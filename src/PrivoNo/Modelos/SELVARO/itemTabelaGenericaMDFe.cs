using System;
using System.Xml.Serialization;

namespace PrivoNo.Modelos.SELVARO
{
    #region tabelaGenericaItem

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]

    [System.SerializableAttribute()]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]

    public class itemTabelaGenericaMDFe
    {
        private int codigoField;

        private string codigoSefazField;

        private string nomeField;

        public itemTabelaGenericaMDFe()
        {
        }

        public int Codigo
        {
            get
            {
                return this.codigoField;
            }
            set
            {
                this.codigoField = value;
            }
        }

        public string CodigoSefaz
        {
            get
            {
                return this.codigoSefazField;
            }
            set
            {
                this.codigoSefazField = value;
            }
        }

        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }
    }
    #endregion
}

/*
 * Holds a name, a document and a postal address split into street, number, complement, district,
 * city, postal code and state, all as strings. Every property is a direct read and write of one
 * private field, and the empty constructor leaves each field null until it is set. It is marked
 * Serializable, so serializers that honor the attribute store all nine private fields.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class SacadoSW
    {
        //implementação das variaveis globais
        private string sDocumento;
        /// <summary>
        /// Field order differs from property order. Field-based serialization keys data by field
        /// name, so renaming a private field changes the serialized shape even though the public
        /// property stays the same.
        /// </summary>
        private string sRazaoSocial;
        private string sCidade;
        /// <summary>
        /// CEP and Numero are strings, so leading zeros and non-digit characters survive as given.
        /// </summary>
        private string sCEP;
        private string sBairro;
        private string sComplemento;
        private string sLogradouro;
        private string sNumero;
        /// <summary>
        /// UF is plain text, not a UfSW instance, so no code or country travels with it.
        /// </summary>
        private string sUF;

        //implementação do construtor
        public SacadoSW() { }

        //implementação das propriedades
        #region Properties

        public string RazaoSocial
        {
            get
            {
                return this.sRazaoSocial;
            }

            set
            {
                this.sRazaoSocial = value;
            }
        }

        public string Documento
        {
            get
            {
                return this.sDocumento;
            }

            set
            {
                this.sDocumento = value;
            }
        }

        public string Cidade
        {
            get
            {
                return this.sCidade;
            }

            set
            {
                this.sCidade = value;
            }
        }

        public string CEP
        {
            get
            {
                return this.sCEP;
            }

            set
            {
                this.sCEP = value;
            }
        }

        public string Bairro
        {
            get
            {
                return this.sBairro;
            }

            set
            {
                this.sBairro = value;
            }
        }

        public string Complemento
        {
            get
            {
                return this.sComplemento;
            }

            set
            {
                this.sComplemento = value;
            }
        }

        public string Logradouro
        {
            get
            {
                return this.sLogradouro;
            }

            set
            {
                this.sLogradouro = value;
            }
        }

        public string Numero
        {
            get
            {
                return this.sNumero;
            }

            set
            {
                this.sNumero = value;
            }
        }

        public string UF
        {
            get
            {
                return this.sUF;
            }

            set
            {
                this.sUF = value;
            }
        }

        #endregion
    }

}

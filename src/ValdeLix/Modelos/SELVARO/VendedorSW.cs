/*
 * Holds a seller record: a bool flag, an integer code, name and nickname, document type code and
 * number, street address, a MunicipioSW, phone and e-mail. Each property is a direct pass-through
 * to one private field with no validation. The constructor creates a MunicipioSW, so Municipio
 * starts non-null, while strings start null, integers 0 and the flag false. Being Serializable, an
 * instance serializes its MunicipioSW too, which then must be serializable.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class VendedorSW
    {
        //implementação das variaveis globais
        private bool sFlag;
        /// <summary>
        /// codVendedor defaults to 0 on a new object, and nothing here rejects 0 or negative codes.
        /// </summary>
        private int iCodVendedor;
        private string sRazaoSocial;
        /// <summary>
        /// Apelido is stored apart from RazaoSocial, and neither falls back to the other when empty
        /// or null.
        /// </summary>
        private string sApelido;
        /// <summary>
        /// codTipoDocumento reads and writes this field. The matching number in sNumeroDocumento is
        /// text, so punctuation and leading zeros are kept.
        /// </summary>
        private int iTipoDocumento;
        private string sNumeroDocumento;
        private string sLogradouro;
        private string sNumero;
        private string sComplemento;
        private string sBairro;
        private string sCEP;
        private MunicipioSW oMunicipio;
        private string sTelefone;
        private string sEmail;

        //implementação do construtor
        public VendedorSW()
        {
            // Municipio can still be set to null, or to a shared instance, through the setter. In
            // the shared case, edits made through either holder affect both.
            oMunicipio = new MunicipioSW();
        }

        //implementação das propriedades
        #region Properties
        public bool Flag
        {
            // Flag is backed by the bool field sFlag and is false until set.
            get
            {
                return this.sFlag;
            }

            set
            {
                this.sFlag = value;
            }
        }

        public int codVendedor
        {
            get
            {
                return this.iCodVendedor;
            }

            set
            {
                this.iCodVendedor = value;
            }
        }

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

        public string Apelido
        {
            get
            {
                return this.sApelido;
            }

            set
            {
                this.sApelido = value;
            }
        }

        public int codTipoDocumento
        {
            get
            {
                return this.iTipoDocumento;
            }

            set
            {
                this.iTipoDocumento = value;
            }
        }

        public string NumeroDocumento
        {
            get
            {
                return this.sNumeroDocumento;
            }

            set
            {
                this.sNumeroDocumento = value;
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

        public MunicipioSW Municipio
        {
            get
            {
                return this.oMunicipio;
            }

            set
            {
                this.oMunicipio = value;
            }
        }

        public string Telefone
        {
            get
            {
                return this.sTelefone;
            }

            set
            {
                this.sTelefone = value;
            }
        }

        public string Email
        {
            get
            {
                return this.sEmail;
            }

            // Email reads and writes sEmail, and no format check is made.
            set
            {
                this.sEmail = value;
            }
        }

        #endregion
    }
}

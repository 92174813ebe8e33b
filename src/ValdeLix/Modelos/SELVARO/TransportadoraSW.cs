/*
 * Holds a carrier record: an integer code, a bool flag, name, document type code and number, state
 * registration, street address, a MunicipioSW, phone and e-mail. Each property reads and writes
 * one private field without checks. The constructor creates a MunicipioSW, so Municipio is not
 * null on a fresh object, while every string starts null, the integers 0 and the flag false.
 * Because of the Serializable attribute, binary serialization also walks into the MunicipioSW
 * instance, which then must be serializable itself.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class TransportadoraSW
    {
        //implementação das variaveis globais
        private bool sFlag;
        /// <summary>
        /// Property and field names do not always match: codTipoDocumento reads iTipoDocumento,
        /// Email reads sEmailPrincipal, and Flag reads the bool field sFlag.
        /// </summary>
        private int iCodTransportadora;
        private string sRazaoSocial;
        /// <summary>
        /// The document type is an integer code while the document number is text, so the number
        /// keeps punctuation and leading zeros as given.
        /// </summary>
        private int iTipoDocumento;
        private string sNumeroDocumento;
        private string sInscricaoEstadual;
        private string sLogradouro;
        private string sNumero;
        private string sComplemento;
        private string sBairro;
        private string sCEP;
        private MunicipioSW oMunicipio;
        private string sTelefone;
        private string sEmailPrincipal;

        //implementação do construtor
        public TransportadoraSW()
        {
            // The Municipio setter can still replace this instance with null, so code reading
            // Municipio members must not assume it stays set after an outside assignment.
            oMunicipio = new MunicipioSW();
        }

        //implementação das propriedades
        #region Properties

        public int codTransportadora
        {
            // Defaults to 0 when never assigned, and nothing here distinguishes an unsaved record
            // from one whose code is 0.
            get
            {
                return this.iCodTransportadora;
            }

            set
            {
                this.iCodTransportadora = value;
            }
        }

        public bool Flag
        {
            get
            {
                return this.sFlag;
            }

            set
            {
                this.sFlag = value;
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

        public string InscricaoEstadual
        {
            get
            {
                return this.sInscricaoEstadual;
            }

            set
            {
                this.sInscricaoEstadual = value;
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

            // Assignment stores the reference given, so later changes made through the caller's
            // MunicipioSW object show through this carrier as well.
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
                return this.sEmailPrincipal;
            }

            set
            {
                this.sEmailPrincipal = value;
            }
        }

        #endregion
    }

}

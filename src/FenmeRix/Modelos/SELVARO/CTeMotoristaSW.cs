/*
 * Holds a driver's identification, address and contact data as a serializable object.
 */
using System;

using ValdeLix.Modelos.SELVARO;

using LibrarySW.Extensoes;

namespace FenmeRix.Modelos.SELVARO
{
    [Serializable()]
    public class CTeMotoristaSW
    {
        public CTeMotoristaSW()
        {
            // Created here so that Municipio is non-null on a new instance and its fields can be
            // set directly.
            Municipio = new MunicipioSW();
        }

        /// <summary>
        /// código identificação ou chave do banco de dados
        /// </summary>
        public Int32 codMotorista { get; set; }

        public string xNome { get; set; }
        public string CPF { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string CEP { get; set; }
        public MunicipioSW Municipio { get; set; }

        public string Email { get; set; }

        public string Telefone { get; set; }

    }
}

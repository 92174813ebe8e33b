/*
 * Serializable data holders with no logic for an NFS-e service taker: TomadorSW groups a name with
 * contact, address and identification objects, and EnderecoSW nests a municipality. Every nested
 * reference stays null until it is assigned.
 */
using System;
using ValdeLix.Modelos.SELVARO;

namespace AlleRel.Modelos.SELVARO
{
    /// <summary>
    /// The service taker of an NFS-e, as NFSeSW.Tomador reads it from the stored document.
    /// </summary>
    [Serializable]
    public class TomadorSW
    {
        public string Nome { get; set; }
        public ContatoSW Contato { get; set; }
        public EnderecoSW Endereco { get; set; }
        public IdentificacaoTomadorSW Identificacao { get; set; }
    }

    [Serializable]
    public class ContatoSW
    {
        public string Telefone { get; set; }
        public string Email { get; set; }
    }

    [Serializable]
    public class EnderecoSW
    {
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string CEP { get; set; }
        public string Uf { get; set; }
        public MunicipioSW Municipio { get; set; }
    }

    [Serializable]
    public class IdentificacaoTomadorSW
    {
        /// <summary>
        /// Only a CNPJ and a municipal registration are held here; there is no separate CPF member.
        /// </summary>
        public string Cnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
    }

    [Serializable]
    public class InfoExtraNFSeSW { }
}

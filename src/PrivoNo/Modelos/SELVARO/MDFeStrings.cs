/*
 * Constant message texts, function names and tag names for MDF-e handling; as const values they
 * are copied into callers when those are compiled.
 */
namespace PrivoNo.Modelos.SELVARO
{
    public static class MDFeStrings
    {
        /// <summary>
        /// Ends in a colon and space because the unmatched version string is appended to it when
        /// the exception is thrown.
        /// </summary>
        public const string VersaoSchemaNaoImplementada = "Versão do schema do MDFe não implementada: ";
        public const string FalhaLocalizarTagInfModalMDFe = "Falha ao localizar a tag infModal do MDFe.";
        public const string FuncValidar = "validar";
        public const string FuncIdMDFeExiste = "IdMDFeExiste";
        public const string MDFeNulo = "O MDFe não foi informado.";
        public const string tagModalRodo = "rodo";
        public const string tagModalAereo = "aereo";
        public const string tagModalAquaviario = "aquav";
        public const string tagModalFerroviario = "ferrov";
    }
}

namespace LibrarySW.Validar
{
    public static class ValidarSW
    {
        /// <summary>
        /// Validates the document against the schema of its version in the default schema folder
        /// (TSchemasSEFAZ.PastaSchemasSEFAZ) through the document's own validar(clienteWeb, pasta).
        /// </summary>
        public static bool validarSchemaEmmiter(dynamic documento, global::Modelos.TClienteWeb clienteWeb)
        {
            return documento.validar(clienteWeb, TSchemasSEFAZ.PastaSchemasSEFAZ());
        }
    }
}

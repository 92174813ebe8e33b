namespace LibrarySW.Classes_Genericas
{
    /// <summary>
    /// Message texts shared by the models.
    /// </summary>
    public static class TEXTOS
    {
        public const string sErroVersaoSchemaInvalida = "Versão do schema inválida";
    }
}

namespace LibrarySW
{
    /// <summary>
    /// Message texts of the NFC-e models (format strings, {0}).
    /// </summary>
    public static class S
    {
        public static class msg
        {
            public const string desconhecido = "Versão do schema '{0}' desconhecida.";
            public const string erroInesperado = "Erro inesperado: {0}";
            public const string versaoInvalida = "Versão do schema inválida em {0}.";
        }
    }
}

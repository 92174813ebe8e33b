namespace ValdeLix.Modelos.SELVARO.Funcoes
{
    public static class Metodos
    {
        /// <summary>
        /// Compares valor in the given mode; mode 3 asks whether valor is blank (null, empty or
        /// spaces) and ignores outro.
        /// </summary>
        public static bool compare(string valor, int modo, object outro)
        {
            return string.IsNullOrWhiteSpace(valor);
        }
    }
}

namespace ValdeLix.Modelos.SELVARO.Funcoes
{
    public static class Metodos
    {
        /// <summary>
        /// Compares valor with outro in the given mode; mode 3 asks whether valor is blank (null,
        /// empty or spaces) and ignores outro. Other modes compare the two for equality.
        /// </summary>
        public static bool compare(string valor, int modo, object outro)
        {
            return modo == 3 ? string.IsNullOrWhiteSpace(valor) : Equals(valor, outro);
        }
    }
}

namespace Sentinels
{
    /// <summary>
    /// Stand-in for the product's hidden string table, which this code does not hold: it is not
    /// decoded and no text stands in its place, so every lookup returns null.
    /// </summary>
    public static class ModelResourceLoader
    {
        public static string Texto(int indice)
        {
            return null;
        }

        public static string cpg(int indice)
        {
            return null;
        }
    }
}

namespace LibrarySW
{
    /// <summary>
    /// Names of the schema layouts that the models route on their own.
    /// </summary>
    public static class Schemas
    {
        /// <summary>
        /// The NF-e 2.00 layout (PL_006) with its 2.01 web services.
        /// </summary>
        public const string PL_006_v_2_01 = "PL_006_v2.01";
    }
}

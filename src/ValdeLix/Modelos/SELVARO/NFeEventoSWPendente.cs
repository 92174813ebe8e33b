namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// An empty part of NFeEventoSW, whose own files come into the build with the NF-e messages
    /// (issue 5): NFeSW and NFeFornecedorSW hold an array of events and compile with this meanwhile.
    /// Delete this file once NFeEventoSW.cs and its pieces are in the build.
    /// </summary>
    public partial class NFeEventoSW
    {
    }
}

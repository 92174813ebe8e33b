namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFeImportacaoSW
    {
    }


}

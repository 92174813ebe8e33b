using LibrarySW.Retorno;

namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFeImportacaoSW
    {
    }


}

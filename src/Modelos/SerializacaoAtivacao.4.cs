#pragma warning disable 1591

namespace Modelos {
    
    
    public partial class SerializacaoAtivacao {
    }
}

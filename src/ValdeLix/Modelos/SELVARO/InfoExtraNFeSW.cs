using System;
using System.Collections.Generic;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// What the system keeps beside an NF-e: the CT-e note and the extra data of its products.
    /// </summary>
    [Serializable]
    public class InfoExtraNFeSW
    {
        public NotaCTeSW NotaCTe { get; set; }

        public List<InfoExtraNFeProdutoSW> InfoExtraNFeProdutos { get; set; }
    }

    [Serializable]
    public class InfoExtraNFeProdutoSW { }

    [Serializable]
    public class NotaCTeSW { }
}

using System;

namespace LibrarySW
{
    /// <summary>
    /// A key and its item, as an XML-serializable pair.
    /// </summary>
    [Serializable]
    public class Tupla<TChave, TItem>
    {
        public Tupla() { }

        public Tupla(TChave chave, TItem item)
        {
            Chave = chave;
            Item = item;
        }

        public TChave Chave { get; set; }

        public TItem Item { get; set; }
    }
}

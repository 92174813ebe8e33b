using System;

namespace LibrarySW
{
    public static class UtilitariosWEB
    {
        /// <summary>
        /// The one Random every caller draws from.
        /// </summary>
        public static readonly Random semente = new Random();
    }
}

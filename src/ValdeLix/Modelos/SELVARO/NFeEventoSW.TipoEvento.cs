/*
 * Adds a parameterless constructor and a settable event-type property to the partial class
 * NFeEventoSW.
 */
namespace ValdeLix.Modelos.SELVARO
{
    public partial class NFeEventoSW
    {

        public NFeEventoSW()
        {

        }

        /// <summary>
        /// Holds the default value of TipoEvento until a caller assigns it.
        /// </summary>
        public TipoEvento TpEvento { get; set; }
    }

}

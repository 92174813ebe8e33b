/*
 * Defines an empty serializable class with no members.
 */
#region using

using System;

#endregion

namespace MelraRex.Modelos.SELVARO
{
    /// <summary>
    /// Lets runtime serializers accept instances.
    /// </summary>
    [Serializable]
    public class NFCeInfoExtraSW
    {
    }
}

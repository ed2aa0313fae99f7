/*
 * Stop response with no fields of its own; the constructor passes the bytes to the base.
 */
using System;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class StopResponse : DmControlMessage
    {
        internal StopResponse(byte[] value, int size) :
            base(value, size)
        {
        
        }
    }
}

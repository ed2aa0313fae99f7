/*
 * Reset response with no fields beyond its base, parsed from the received bytes and size.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class ResetResponse : DmControlMessage
    {
        internal ResetResponse(byte[] value, int size) :
            base(value, size)
        {
        
        }
    }
}

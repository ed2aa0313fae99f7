/*
 * Wraps a received edge-item refresh response and parses nothing beyond what the DmControlMessage
 * base reads.
 */
using System;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Edge
{
    [Serializable]
    class EdgeItemRefreshResponse : DmControlMessage
    {
        internal EdgeItemRefreshResponse(Byte[] value, int size)
            : base(value, size)
        {
        }
    }
}

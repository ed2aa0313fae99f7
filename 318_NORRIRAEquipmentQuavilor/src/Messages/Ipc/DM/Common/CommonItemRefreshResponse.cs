/*
 * Reads the reply to a common item refresh request from a received buffer and adds no fields
 * beyond the DmControlMessage base.
 */
using System;

using NORRIRA.Equipment.Quavilor.Messages;
using NORRIRA.Equipment.Quavilor.Messages.Ipc;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Common
{
    [Serializable]
    internal class CommonItemRefreshResponse : DmControlMessage
    {
        internal CommonItemRefreshResponse(byte[] value, int size)
            : base(value, size)
        {
        }
    }
}

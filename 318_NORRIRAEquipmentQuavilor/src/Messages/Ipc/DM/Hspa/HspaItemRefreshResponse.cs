/*
 * Wraps a received HSPA item refresh confirmation, adding no fields to the base control message.
 */
using System;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Hspa
{
    //Ipc.DM_hspa_item_refresh_cnf
    [Serializable]
    class HspaItemRefreshResponse : DmControlMessage
    {
        internal HspaItemRefreshResponse(byte[] value, int size)
            : base(value, size)
        {
        }
    }
}

/*
 * Wraps a received LTE item refresh confirmation, adding no fields to the base control message.
 */
using System;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Lte
{
    //Ipc.DM_lte_item_refresh_cnf
    [Serializable]
    class LteItemRefreshResponse : DmControlMessage
    {
        internal LteItemRefreshResponse(byte[] value, int size)
            : base(value, size)
        {
        }
    }
}

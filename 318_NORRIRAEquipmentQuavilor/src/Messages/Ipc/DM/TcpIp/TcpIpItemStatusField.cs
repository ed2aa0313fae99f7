/*
 * Item status pair whose id is typed as a TCP/IP data-out command: the building constructor casts
 * the command to a byte, and Id reads it back, hiding the settable base Id.
 */
using System;
using T = NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.TcpIp
{
    [Serializable]
    class TcpIpItemStatusField : ItemStatusField
    {
        internal TcpIpItemStatusField(T.DataFrame parent,
            TcpIpDataOutCommandType TcpIpItemId, ItemStatus itemStatus)
            : base(parent, (byte)TcpIpItemId, itemStatus)
        {
        }

        internal TcpIpItemStatusField(T.DataFrame parent)
            : base(parent)
        {
        }

        internal new TcpIpDataOutCommandType Id
        {
            get
            {
                return (TcpIpDataOutCommandType)base.Id;
            }
        }
    }
}

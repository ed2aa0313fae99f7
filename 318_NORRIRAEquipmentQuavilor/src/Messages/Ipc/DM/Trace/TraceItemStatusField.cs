/*
 * Item status field with its id typed as TraceDataOutCommandType. The typed constructor casts the
 * id to the byte the base stores, and Id casts the base value back.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Trace
{
    [Serializable]
    internal class TraceItemStatusField : ItemStatusField
    {
        internal TraceItemStatusField(DataFrame parent, Enum.TraceDataOutCommandType itemId, Enum.ItemStatus itemStatus) :
            base(parent, (byte)itemId, itemStatus)
        {

        }

        internal TraceItemStatusField(DataFrame parent)
            : base(parent)
        {
        }

        internal Enum.TraceDataOutCommandType Id
        {
            get
            {
                return (Enum.TraceDataOutCommandType)base.Id;
            }
        }
    }
}

/*
 * Item status field whose id is typed as LteDataOutCommandType. The typed constructor casts the id
 * to the byte the base takes, the parent-only constructor defers to the base, and Id casts the
 * base value back.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Lte
{
    [Serializable]
    internal class LteItemStatusField : ItemStatusField
    {
        internal LteItemStatusField(DataFrame parent, Enum.LteDataOutCommandType itemId, Enum.ItemStatus itemStatus) :
            base(parent, (byte)itemId, itemStatus)
        {

        }

        internal LteItemStatusField(DataFrame parent)
            : base(parent)
        {
        }

        internal Enum.LteDataOutCommandType Id
        {
            get
            {
                return (Enum.LteDataOutCommandType)base.Id;
            }
        }
    }
}

/*
 * Item status entry whose id is an HSPA command type: the enum is cast to a byte for the base
 * entry and cast back when read.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Hspa
{
    [Serializable]
    class HspaItemStatusField : ItemStatusField
    {
        internal HspaItemStatusField(DataFrame parent, HspaDataOutCommandType itemId, ItemStatus itemStatus) :
            base(parent, (byte)itemId, itemStatus)
        {
        }

        internal HspaItemStatusField(DataFrame parent) : base(parent)
        {
        }

        /// <summary>
        /// Hides the base byte Id with the HSPA enum value.
        /// </summary>
        internal new HspaDataOutCommandType Id
        {
            get
            {
                return (HspaDataOutCommandType)base.Id;
            }
        }
    }
}

/*
 * Represents one id/status entry of a common-item select request. The id is kept as a byte in
 * ItemStatusField and handed back as a CommonDataOutCommandType.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Common
{
    [Serializable]
    class CommonItemStatusField : ItemStatusField
    {
        internal CommonItemStatusField(DataFrame parent, CommonDataOutCommandType commonItemId, ItemStatus itemStatus)
            : base(parent, (byte)commonItemId, itemStatus)
        {
        }

        internal CommonItemStatusField(DataFrame parent)
            :base(parent)
        {
        }

        /// <summary>
        /// Hides the base Id rather than overriding it, so code holding an ItemStatusField
        /// reference still gets the base value.
        /// </summary>
        internal new CommonDataOutCommandType Id
        {
            get
            {
                return (CommonDataOutCommandType)base.Id;
            }
        }
    }
}

/*
 * Represents one id/status entry of an edge-item select request. The id is stored as a byte
 * through ItemStatusField and returned as an EdgeDataOutCommandType.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Edge
{
    [Serializable]
    class EdgeItemStatusField : ItemStatusField
    {
        internal EdgeItemStatusField(DataFrame parent, EdgeDataOutCommandType itemId, ItemStatus itemStatus)
            : base(parent, (byte)itemId, itemStatus)
        {
        }

        internal EdgeItemStatusField(DataFrame parent)
            :base(parent)
        {
        }

        /// <summary>
        /// Hides the base Id, so only a reference typed as EdgeItemStatusField gets the enum value.
        /// </summary>
        internal new EdgeDataOutCommandType Id
        {
            get
            {
                return (EdgeDataOutCommandType)base.Id;
            }
        }
    }
}

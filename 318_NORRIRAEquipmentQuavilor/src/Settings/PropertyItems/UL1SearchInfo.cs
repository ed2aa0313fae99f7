/*
 * Serializable HSPA output item for UL1SearchInfo, sent on events rather than a timer. The
 * parameterless constructor creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1SearchInfo>))]
    public class UL1SearchInfo : HspaPropertyItemBase
    {
        public UL1SearchInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and event-based message type are fixed here; only the enabled flag
        /// varies.
        /// </summary>
        public UL1SearchInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1SearchInfo, ItemMessageType.EventBased)
        {
        }
    }
}

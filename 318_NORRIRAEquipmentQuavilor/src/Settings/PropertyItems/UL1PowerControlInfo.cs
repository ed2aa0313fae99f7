/*
 * Serializable HSPA output item for UL1PowerControlInfo, sent on events rather than a timer. The
 * parameterless constructor creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1PowerControlInfo>))]
    public class UL1PowerControlInfo : HspaPropertyItemBase
    {
        public UL1PowerControlInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and event-based message type are fixed here; only the enabled flag
        /// varies.
        /// </summary>
        public UL1PowerControlInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1PowerControlInfo, ItemMessageType.EventBased)
        {
        }
    }
}

/*
 * Serializable HSPA output item for UL1FrequencySearchInfo. Unlike most items here it is
 * event-based, not timer-based. The parameterless constructor creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1FrequencySearchInfo>))]
    public class UL1FrequencySearchInfo : HspaPropertyItemBase
    {
        public UL1FrequencySearchInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and the event-based message type are fixed here; only the enabled flag
        /// varies.
        /// </summary>
        public UL1FrequencySearchInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1FrequencySearchInfo, ItemMessageType.EventBased)
        {
        }
    }
}

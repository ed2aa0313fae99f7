/*
 * Serializable HSPA output item for UL1MidTypeInfo, sent on events rather than a timer. The
 * parameterless constructor creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1MidTypeInfo>))]
    public class UL1MidTypeInfo : HspaPropertyItemBase
    {
        public UL1MidTypeInfo() : this(false) {}

        /// <summary>
        /// The command id and event-based message type are fixed here; only the enabled flag
        /// varies.
        /// </summary>
        public UL1MidTypeInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1MidTypeInfo, ItemMessageType.EventBased)
        {
        }
    }
}

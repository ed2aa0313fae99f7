/*
 * Serializable HSPA output item for UL1OlpcInfo, sent on a timer. The parameterless constructor
 * creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1OlpcInfo>))]
    public class UL1OlpcInfo : HspaPropertyItemBase
    {
        public UL1OlpcInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and message type are fixed here, so only the enabled flag varies.
        /// </summary>
        public UL1OlpcInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1OlpcInfo, ItemMessageType.TimerBased)
        {
        }
    }
}

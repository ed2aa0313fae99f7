/*
 * Serializable HSPA output item for UL1GsmMeasurementInfo, sent on a timer. The parameterless
 * constructor creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1GsmMeasurementInfo>))]
    public class UL1GsmMeasurementInfo : HspaPropertyItemBase
    {
        public UL1GsmMeasurementInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and timer-based message type are fixed here, so only the enabled flag
        /// varies.
        /// </summary>
        public UL1GsmMeasurementInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1GsmMeasurementInfo, ItemMessageType.TimerBased)
        {
        }
    }
}

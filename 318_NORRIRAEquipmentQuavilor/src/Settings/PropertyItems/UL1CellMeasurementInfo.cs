/*
 * Serializable HSPA output item for UL1CellMeasurementInfo, sent on a timer. The parameterless
 * constructor creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1CellMeasurementInfo>))]
    public class UL1CellMeasurementInfo : HspaPropertyItemBase
    {
        public UL1CellMeasurementInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and timer-based message type are fixed here, so only the enabled flag
        /// varies.
        /// </summary>
        public UL1CellMeasurementInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1CellMeasurementInfo, ItemMessageType.TimerBased)
        {
        }
    }
}

/*
 * Serializable HSPA output item for UL1ServingCellMeasurementInfo, sent on events rather than a
 * timer. The parameterless constructor creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1ServingCellMeasurementInfo>))]
    public class UL1ServingCellMeasurementInfo : HspaPropertyItemBase
    {
        public UL1ServingCellMeasurementInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and event-based message type are fixed here; only the enabled flag
        /// varies.
        /// </summary>
        public UL1ServingCellMeasurementInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1ServingCellMeasurementInfo, ItemMessageType.EventBased)
        {
        }
    }
}

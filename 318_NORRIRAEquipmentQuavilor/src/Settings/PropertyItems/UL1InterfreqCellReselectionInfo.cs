/*
 * Serializable HSPA output item for UL1InterfreqCellReselectionInfo, sent on a timer. The
 * parameterless constructor creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1InterfreqCellReselectionInfo>))]
    public class UL1InterfreqCellReselectionInfo : HspaPropertyItemBase
    {
        public UL1InterfreqCellReselectionInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and timer-based message type are fixed here, so only the enabled flag
        /// varies.
        /// </summary>
        public UL1InterfreqCellReselectionInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1InterfreqCellReselectionInfo, ItemMessageType.TimerBased)
        {
        }
    }
}

/*
 * Serializable HSPA output item for GPPowerControlInfo, sent on a timer. The parameterless
 * constructor creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<GPPowerControlInfo>))]
    public class GPPowerControlInfo : HspaPropertyItemBase
    {
        public GPPowerControlInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and timer-based message type are fixed here, so only the enabled flag
        /// varies.
        /// </summary>
        public GPPowerControlInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.GPPowerControlInfo, ItemMessageType.TimerBased)
        {
        }
    }
}

/*
 * Serializable HSPA output item for GPFingerInfo, sent on a timer. The parameterless constructor
 * creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<GPFingerInfo>))]
    public class GPFingerInfo : HspaPropertyItemBase
    {
        public GPFingerInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and message type are fixed here, so only the enabled flag varies.
        /// </summary>
        public GPFingerInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.GPFingerInfo, ItemMessageType.TimerBased)
        {
        }
    }
}

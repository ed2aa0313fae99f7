/*
 * Serializable HSPA output item for GPTrchBlerInfo, sent on a timer. The parameterless constructor
 * creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<GPTrchBlerInfo>))]
    public class GPTrchBlerInfo : HspaPropertyItemBase
    {
        public GPTrchBlerInfo() : this(false)
        {
        }

        /// <summary>
        /// The command id and message type are fixed here, so only the enabled flag varies.
        /// </summary>
        public GPTrchBlerInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.GPTrchBlerInfo, ItemMessageType.TimerBased)
        {
        }
    }
}

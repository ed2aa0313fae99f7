/*
 * Switchable output item for the common command BasicInformation, sent on a timer. It can be
 * serialized and has a registered type converter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<BasicInformation>))]
    public class BasicInformation : CommonPropertyItemBase
    {
        public BasicInformation() : this(false)
        {
        }

        /// <summary>
        /// Only the enabled flag varies; the command id and the timer-based message type are fixed
        /// here.
        /// </summary>
        public BasicInformation(bool enabled)
            : base(enabled, CommonDataOutCommandType.BasicInformation, ItemMessageType.TimerBased)
        {
        }
    }
}

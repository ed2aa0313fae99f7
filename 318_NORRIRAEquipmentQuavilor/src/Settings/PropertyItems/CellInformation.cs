/*
 * Switchable output item for the common command CellInformation, sent on a timer. It can be
 * serialized and has a registered type converter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<CellInformation>))]
    public class CellInformation : CommonPropertyItemBase
    {
        public CellInformation() : this(false)
        {
        }

        /// <summary>
        /// Only the enabled flag varies; the command id and message type are fixed here.
        /// </summary>
        public CellInformation(bool enabled)
            : base(enabled, CommonDataOutCommandType.CellInformation, ItemMessageType.TimerBased)
        {
        }
    }
}

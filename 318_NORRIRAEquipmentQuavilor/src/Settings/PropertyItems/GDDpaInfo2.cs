/*
 * Serializable HSPA output item for GDDpaInfo2, sent on a timer. The parameterless constructor
 * creates it disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<GDDpaInfo2>))]
    public class GDDpaInfo2 : HspaPropertyItemBase
    {
        public GDDpaInfo2() : this(false)
        {
        }

        /// <summary>
        /// The command id and message type are fixed here, so only the enabled flag varies.
        /// </summary>
        public GDDpaInfo2(bool enabled)
            : base(enabled, HspaDataOutCommandType.GDDpaInfo2, ItemMessageType.TimerBased)
        {
        }
    }
}

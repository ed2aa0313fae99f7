/*
 * Serializable HSPA output item for UL1UmtsRfInfo with a registered type converter. Its
 * parameterless constructor chains to this(false), so new instances start disabled.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL1UmtsRfInfo>))]
    public partial class UL1UmtsRfInfo : HspaPropertyItemBase
    {
        public UL1UmtsRfInfo() : this(false)
        {
        }
    }
}

/*
 * Off/On values, shown through the description-based type converter; Off is zero.
 */
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.AcuR2Api.Data
{
    /// <summary>
    /// Controls UE audio capture
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum RecordCommand
    {
        [Description("Off")]
        Off = 0,

        [Description("On")]
        On = 1,
    }
}

/*
 * Turns probe TvpProbeId.WbaecMicrophoneInput into a settings item that is on or off, handing the
 * base constructor the trailing flags false and false like the other Wbaec items.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem>))]
    public class TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem()
            : this(false)
        {
        }

        /// <summary>
        /// The parameterless constructor reaches this overload with false.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem(Boolean enabled)
            : base(enabled, TvpProbeId.WbaecMicrophoneInput, false, false)
        {
        }
    }
}

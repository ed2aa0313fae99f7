using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Framework;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem>))]
    public class TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem : TvpProbePropertyItem
    {
        /// <summary>
        /// The voice-processing taps pass false, false as trailing flags, unlike the HS entries,
        /// and only this constructor exists.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem(Boolean enabled)
            : base(enabled, TvpProbeId.WbaecMicrophoneInput, false, false)
        {
        }
    }
}

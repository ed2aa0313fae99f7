using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.AcuR2Api.Data
{
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum SpeechMarkerCode
    {
        Undefined = 0,

        /// <summary>
        /// played normally
        /// </summary>
        [Description("Playback reached normal end")]
        NormalEnd = 1,

        [Description("Playback stopped short with a stop command, or with a new Start Playback command.")]
        StoppedShort = 2,
    }

    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum TimeSourceType
    {
        Undefined = 0,

        /// <summary>
        /// Real time is from GPS
        /// </summary>
        [Description("Gps")]
        Gps = 1,

        /// <summary>
        /// Real time is extrapolated from GPS
        /// </summary>
        [Description("ExtrapolatedGps")]
        GpsExtrapolated = 2,

        /// <summary>
        /// Real time is client
        /// </summary>
        [Description("SetByClient")]
        SetByClient = 3,
    }
}

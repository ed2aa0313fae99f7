/*
 * Playback commands with display text; zero stops playback, and the two start values differ in
 * when playback begins.
 */
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.AcuR2Api.Data
{
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum PlaybackCommand
    {
        [Description("Stop immediately")]
        Stop = 0,

        [Description("Start immediately")]
        StartWithoutDelay = 1,

        [Description("Start on AT command")]
        StartOldApi = 2,
    }
}

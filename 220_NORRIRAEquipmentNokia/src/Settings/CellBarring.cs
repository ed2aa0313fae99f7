/*
 * Setting enums for cell barring handling, system lock and the channel-lock band pair. Each
 * visible member carries a LocalizedDescription that takes a resource name and the
 * Properties.Resources type. Values are implicit, so the first member of each enum, which is 0, is
 * its default.
 */
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Nokia.Settings
{
    /// <summary>
    /// Normal = 0, Reversed = 1 and Ignored = 2. An unset value therefore means Normal.
    /// </summary>
    public enum CellBarring
    {
        [LocalizedDescription("CellBarringNormal",
            typeof (Properties.Resources))]
        Normal,
        [LocalizedDescription("CellBarringReversed",
            typeof (Properties.Resources))]
        Reversed,
        [LocalizedDescription("CellBarringIgnored",
            typeof (Properties.Resources))]
        Ignored
    }

    /// <summary>
    /// ReleaseSystemLock is 0, so an unset value means no system lock.
    /// </summary>
    public enum SystemLock
    {
        [LocalizedDescription("ReleaseSystemLock",
             typeof(Properties.Resources))]
        ReleaseSystemLock,
        [LocalizedDescription("GSM",
            typeof (Properties.Resources))]
        Gsm,
        [LocalizedDescription("WCDMA",
            typeof (Properties.Resources))]
        Wcdma
    }

    public enum ChannelLockBand
    {
        /// <summary>
        /// Browsable(false) hides None from property browsers, but it is still the default value 0.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        None,
        [LocalizedDescription ("GSM900GSM1800Band", 
            typeof(Properties.Resources))]
        GSM900GSM1800Band,
        [LocalizedDescription("GSM850GSM1900Band",
            typeof(Properties.Resources))]
        GSM850GSM1900Band
    }
}

using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Properties;

namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// In IS-856 mode, these are the only valid Normal and Wide type 2 channel styles. When measuring a Normal channel style,
    /// the C-2000 will demodulate only with Normal Reverse Link rates. Wide Type 2 channel style allows measurement of wide
    /// Reverse Link rates at the same frequency as those of Normal channel style. When measuring on a Wide Type 2 channel
    /// style, only Wide Type 2 Reverse Link rates may be used. The channel style affects only the Reverse Link; the Forward Link
    /// must be Type 1 in both cases. If a channel style is applied to the Scanner that is not valid for IS-856 protocol, the C-2000
    /// will always set itself to IS-856 mode Normal channel style.
    /// </summary>
    public enum ChannelStyle : short
    {
        /// <summary>
        /// Each member's description comes from the resource key named in LocalizedDescription, so
        /// every key used here must exist in Resources.
        /// </summary>
        [LocalizedDescription("StringChannelStyleNormal", typeof(Resources))]
        Normal = 0,
        [LocalizedDescription("StringChannelStyleCW", typeof(Resources))]
        CW = 1,
        /// <summary>
        /// From this member on the value equals the wide type number, so WideType3 is 3; keep that
        /// match when adding types.
        /// </summary>
        [LocalizedDescription("StringChannelStyleWide2", typeof(Resources))]
        WideType2 = 2,
        [LocalizedDescription("StringChannelStyleWide3", typeof(Resources))]
        WideType3 = 3,
        [LocalizedDescription("StringChannelStyleWide4", typeof(Resources))]
        WideType4 = 4,
        [LocalizedDescription("StringChannelStyleWide5", typeof(Resources))]
        WideType5 = 5,
        [LocalizedDescription("StringChannelStyleWide6", typeof(Resources))]
        WideType6 = 6
    }
}

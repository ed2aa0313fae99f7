using NORRIRA.Configuration;

namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    using NORRIRA.Equipment.PCTEL.Properties;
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
        WideType6 = 6,

        // Written: the styles the band tables, settings and sessions name. The scanner's numbers for them are not in
        // the tree; they follow on from WideType6 (guess).
        Extended,
        Narrow,
        Wide,
        Standard,
        Forward,
        Reverse,
        Custom,
        SevenDecibelPunctured,
        EVDO,
        IDEN,
        Zero,
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Twenty,
        Thirty,
        Forty,
        FiftyFive,
        Sixty,
        Hundred,
        HundredAndFifteen,
        Mega5,
        Mega10,
        Mega15,
        Mega20,
        Bandwidth3MHz,
        Bandwidth5MHz,
        Bandwidth10MHz,
        Bandwidth15MHz,
        Bandwidth20MHz,
        Lte100KHz,
        Lte1_4MHz,
        Lte3MHz,
        Lte5MHz,
        Lte10MHz,
        Lte15MHz,
        Lte20MHz,
        Raster100KHz,
        SCS15kHz,
        P100Khz,
        P100Mhz,
        P500Mhz,
        P900Mhz,
        P1350Mhz,
        P1800Mhz,
        P2250Mhz,
        Frame1_SignalInfo,
        Frame2_BCCH,
        Frame2_RSRP,
        Frame3_BSIC,
        Frame4_EVDO,
        Frame5_RSCP,
        Frame6_CINR
    }
}

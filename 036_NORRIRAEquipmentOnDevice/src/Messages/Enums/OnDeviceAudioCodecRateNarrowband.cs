namespace NORRIRA.Equipment.OnDevice.Messages.Enums
{
    using System;

    /// <summary>
    /// The narrowband speech codecs of AMR family, defined by 3GPP.
    /// </summary>
    [Flags]
    internal enum OnDeviceAudioCodecRateNarrowband : int
    {
        /// <summary>
        /// No codec specified.  Used to as the enum value specified in the service request
        /// to tell the service to perform no call (i.e. idle).
        /// </summary>
        Default = 0
        ,
        /// <summary>
        /// 4.75 kbps GSM-EFR, IS-641 and PDC-EFR codec mode.
        /// </summary>
        NB4p75 = 1 << 0
        ,
        /// <summary>
        /// 5.15 kbps codec mode.
        /// </summary>
        NB5p15 = 1 << 1
        ,
        /// <summary>
        /// 5.9 kbps codec mode.
        /// </summary>
        NB5p90 = 1 << 2
        ,
        /// <summary>
        /// 6.7 kbps codec mode, PDC-EFR.
        /// </summary>
        NB6p70 = 1 << 3
        ,
        /// <summary>
        /// 7.4 kbps codec mode, IS-641
        /// </summary>
        NB7p40 = 1 << 4
        ,
        /// <summary>
        /// 7.95 kbps codec mode.
        /// </summary>
        NB7p95 = 1 << 5
        ,
        /// <summary>
        /// 10.2 kbps codec mode (investigating).
        /// </summary>
        NB10p2 = 1 << 6
        ,
        /// <summary>
        /// 12.2 kbps codec mode, GSM-EFR.
        /// </summary>
        NB12p2 = 1 << 7
    }
}

namespace NORRIRA.Equipment.OnDevice.Messages.Enums
{
    using System;

    /// <summary>
    /// The wideband speech codecs of AMR family, defined by 3GPP.
    /// </summary>
    [Flags]
    internal enum OnDeviceAudioCodecRateWideband : int
    {
        /// <summary>
        /// No codec specified.  Used to as the enum value specified in the service request
        /// to tell the service to perform no call (i.e. idle).
        /// </summary>
        Default = 0
        ,
        /// <summary>
        /// 6.6 kbps codec mode.
        /// </summary>
        Wb6p60 = 1 << 0
        ,
        /// <summary>
        /// 8.85 kbps codec mode.
        /// </summary>
        Wb8p85 = 1 << 1
        ,
        /// <summary>
        /// 12.65 kbps codec mode.
        /// </summary>
        Wb12p65 = 1 << 2
        ,
        /// <summary>
        /// 14.25 kbps codec mode.
        /// </summary>
        Wb14p25 = 1 << 3
        ,
        /// <summary>
        /// 15.85 kbps codec mode.
        /// </summary>
        Wb15p85 = 1 << 4
        ,
        /// <summary>
        /// 18.25 kbps codec mode.
        /// </summary>
        Wb18p25 = 1 << 5
        ,
        /// <summary>
        /// 19.85 kbps codec mode.
        /// </summary>
        Wb19p85 = 1 << 6
        ,
        /// <summary>
        /// 23.05 kbps codec mode.
        /// </summary>
        Wb23p05 = 1 << 7
        ,
        /// <summary>
        /// 23.85 kbps codec mode.
        /// </summary>
        Wb23p85 = 1 << 8
    }
}

namespace NORRIRA.Equipment.OnDevice.Messages.Enums
{
    using System;

    /// <summary>
    /// Flags to specify which mode's will be used in an EVRC-B based voice codec.
    /// </summary>
    [Flags]
    internal enum OnDeviceAudioCodecRateEvrcB : int
    {
        /// <summary>
        /// No codec specified.  Used to as the enum value specified in the service request
        /// to tell the service to perform no call (i.e. idle).
        /// </summary>
        Default = 0
        ,
        /// <summary>
        /// Full rate only (RATE_1 to 17.1kbps)
        /// </summary>
        Rate1To171 = 1 << 0
        ,
        /// <summary>
        /// Percentage 2 rate operation (RATE_2 to 8.0 kbps)
        /// </summary>
        Rate2To80 = 1 << 1
        ,
        /// <summary>
        /// Percentage 4 rate operation (RATE_4 to 4.0 kbps)
        /// </summary>
        Rate4To40 = 1 << 2
        ,
        /// <summary>
        /// Percentage 8 rate operation (RATE_8 to 1.6 kbps)
        /// </summary>
        Rate8To16 = 1 << 3
    }
}

/*
 * Status codes reported for a requested channel, frequency, code channel or pilot number. Normal
 * is 0, 1–7 are sequential errors, and codes from 0x80 up have the high bit set.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Response.Status
{
    /// <summary>
    /// Status values for requested channel frequency code channel or pilot number.
    /// </summary>
    public enum ChannelOrFrequencyOrCodeChannelOrPilotNumber
    {
        Normal = 0,
        InvalidChannelOrFrequency,
        ColorCodeUnavailable,
        SignalBelowThreshold,
        UNScannedChannel,
        InvalidChannelStyleOrBandwidth,
        InvalidPilotNumber,
        InvalidCodeChannel,
        /// <summary>
        /// Normal + 0x80 evaluates to 0x80, the first high-bit code.
        /// </summary>
        InputPowerTooHighForRadio = Normal + 0x80,
        NoGpsTimeAlignment = 0x85,
        RFAttenuationActive = 0x86,
        DspTimeout = 0x8c,
        SignalTooHigh = 0x8d,
        Timeout = 0x90,
        C0NotFound = 0x91,
        LowSQE = 0x92
    }
}

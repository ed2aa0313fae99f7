namespace NORRIRA.Business
{
    public enum GsmChannelModeValue
    {
        /// <summary>
        /// Hex byte values, not contiguous; SignallingOnly is the zero default and Unknown is 0xff.
        /// </summary>
        SignallingOnly = 0x00,
        SpeechFullRateOrHalfRatev1 = 0x01,
        SpeechFullRateOrHalfRatev2 = 0x21,
        SpeechFullRateOrHalfRatev3 = 0x41,
        SpeechFullRateOrHalfRatev4 = 0x81,
        SpeechFullRateOrHalfRatev5 = 0x82,
        SpeechFullRateOrHalfRatev6 = 0x83,
        Data64000Bps = 0x10,
        /// <summary>
        /// Declared out of numeric order (0x67 before 0x65 and 0x66), so declaration order is not
        /// value order.
        /// </summary>
        Data4350014500Bps = 0x61,
        Data2900014500Bps = 0x62,
        Data4350029000Bps = 0x64,
        Data1450043500Bps = 0x67,
        Data1450029000Bps = 0x65,
        Data2900043500Bps = 0x66,
        Data43500Bps = 0x27,
        Data32000Bps = 0x63,
        Data29000Bps = 0x43,
        Data14500Bps = 0x0f,
        Data12000Bps = 0x03,
        Data6000Bps = 0x0b,
        Data3600Bps = 0x13,
        Unknown = 0xff,

        // The refinement utilities' (107) names: speech version 1 (full or half rate), 2 (enhanced full rate) and 3
        // (AMR). The GSM AMR blocks' FullRateAmrDtxOrEfr and FullRateAmrDtxAndHalfRateAmr match no channel mode that
        // the channel mode IE codes: values of their own (guesses).
        SpeechV1 = SpeechFullRateOrHalfRatev1,
        SpeechEnhanced = SpeechFullRateOrHalfRatev2,
        SpeechAmr = SpeechFullRateOrHalfRatev3,
        FullRateAmrDtxOrEfr = 0xF0,
        FullRateAmrDtxAndHalfRateAmr = 0xF1
    }
}

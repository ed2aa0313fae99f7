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
        FullRateAmrDtxAndHalfRateAmr = 0xF1,
        // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
        GsmChannelMode144NonTransparentData = 256,
        GsmChannelMode144TransparentData = 257,
        GsmChannelMode144V110Data = 258,
        GsmChannelMode144V32Data = 259,
        GsmChannelMode24V110Data = 260,
        GsmChannelMode288V110Data = 261,
        GsmChannelMode29V110Data = 262,
        GsmChannelMode32V110Data = 263,
        GsmChannelMode43V110Data = 264,
        GsmChannelMode48CSData = 265,
        GsmChannelMode48V110Data = 266,
        GsmChannelMode96CSData = 267,
        GsmChannelMode96V110Data = 268,
        GsmChannelModeGsmDataV1 = 269,
        GsmChannelModeGsmDataV3 = 270,
        GsmChannelModeGsmDataV4 = 271,
        GsmChannelModeGsmSpeechV1 = 272,
        GsmChannelModeGsmSpeechV3 = 273,
        GsmChannelModeNonStandardConfiguration = 274,
        GsmChannelModeReserved = 275,
        GsmChannelModeSpeechData = 276,
        GsmChannelModeV110V14400Data = 277,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Epcsignalling = 278,
        AfullAtpHalfPositionIs15 = 279,
        A14_4KbSendFaxTchF14_4 = 280,
        A9_6KbSendFaxTchF9_6 = 281,
        A4_8KbSendFaxTchF4_8 = 282,
        V32FullRate = 283,
        FullRateCognitiveChannel = 284,
        SpeechV3 = 285,
        SpeechV4 = 286,
        SpeechV5 = 287,
        SpeechV6 = 288,
        SpeechV2 = 289,
        SpeechFullRateOrHalfRateVersion1 = 290,
        SpeechFullRateOrHalfRateVersion2 = 291,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        SpeechV1WithoutDtxFR = 292,
        SpeechV2WithoutDtxFR = 293,
        SpeechV3WithoutDtxFR = 294,
        SpeechV4WithoutDtxFR = 295,
        SpeechV5WithoutDtxFR = 296,
        SpeechV6WithoutDtxFR = 297,
        SpeechFrSacch = 298,
        SpeechFrAmrSacch = 299,
    }
}

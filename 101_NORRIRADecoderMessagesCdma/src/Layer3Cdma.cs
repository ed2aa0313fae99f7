namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;

    /// <summary>
    /// Search Window Sizes.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum SearchWindowSize
    {
        /// <summary>
        /// 4 Chips Search window.
        /// </summary>
        Chips4 = 0x00,

        /// <summary>
        /// 6 Chips Search window.
        /// </summary>
        Chips6 = 0x01,

        /// <summary>
        /// 8 Chips Search window.
        /// </summary>
        Chips8 = 0x02,

        /// <summary>
        /// 10 Chips Search window.
        /// </summary>
        Chips10 = 0x03,

        /// <summary>
        /// 14 Chips Search window.
        /// </summary>
        Chips14 = 0x04,

        /// <summary>
        /// 20 Chips Search window.
        /// </summary>
        Chips20 = 0x05,

        /// <summary>
        /// 28 Chips Search window.
        /// </summary>
        Chips28 = 0x06,

        /// <summary>
        /// 40 Chips Search window.
        /// </summary>
        Chips40 = 0x07,

        /// <summary>
        /// 60 Chips Search window.
        /// </summary>
        Chips60 = 0x08,

        /// <summary>
        /// 80 Chips Search window.
        /// </summary>
        Chips80 = 0x09,

        /// <summary>
        /// 100 Chips Search window.
        /// </summary>
        Chips100 = 0x0A,

        /// <summary>
        /// 130 Chips Search window.
        /// </summary>
        Chips130 = 0x0B,

        /// <summary>
        /// 160 Chips Search window.
        /// </summary>
        Chips160 = 0x0C,

        /// <summary>
        /// 226 Chips Search window.
        /// </summary>
        Chips226 = 0x0D,

        /// <summary>
        /// 320 Chips Search window.
        /// </summary>
        Chips320 = 0x0E,

        /// <summary>
        /// 452 Chips Search window.
        /// </summary>
        Chips452 = 0x0F
    }

    /// <summary>
    /// Rates Limits Defines.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RateLimit
    {
        /// <summary>
        /// 0 Rate Limit.
        /// </summary>
        Rate0 = 0x00,

        /// <summary>
        /// 9.6 Rate Limit.
        /// </summary>
        Rate9p6 = 0x01,

        /// <summary>
        /// 19.2 Rate Limit.
        /// </summary>
        Rate19p2 = 0x02,

        /// <summary>
        /// 38.4 Rate Limit.
        /// </summary>
        Rate38p4 = 0x03,

        /// <summary>
        /// 76.8 Rate Limit.
        /// </summary>
        Rate76p8 = 0x04,

        /// <summary>
        /// 153.6 Rate Limit.
        /// </summary>
        Rate153p6 = 0x05,
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RAChannelGain
    {
        GainMinus6dB = 0,
        GainMinus9dB = 1,
        GainMinus12dB = 2,
        GainMinus15dB = 3,
    }
}

using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum NokiaAmrMode16Bit
    {
        Amr4p75                           = 0x00,
        Amr5p15                           = 0x01,
        Amr5p9                            = 0x02,
        Amr6p7                            = 0x03,
        Amr7p4                            = 0x04,
        Amr7p95                           = 0x05,
        Amr10p2                           = 0x06,
        Amr12p2                           = 0x07,
        AmrWb6p60                         = 0x08,
        AmrWb8p85                         = 0x09,
        AmrWb12p65                        = 0x0A,
        Invalid                           = 0x0B,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        AmrSid_Update = 12,
        AmrSpeechMode0 = 13,
        AmrSpeechMode1 = 14,
        AmrSpeechMode2 = 15,
        AmrSpeechMode3 = 16,
        AmrSpeechMode4 = 17,
        AmrSpeechMode5 = 18,
        AmrSpeechMode6 = 19,
        AmrSpeechMode7 = 20,
        AmrSpeechMode8 = 21,
        AmrSpeechMode9 = 22,
        NoTransmission = 23,
    }
}

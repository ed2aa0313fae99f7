using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum NokiaAmrMode4Bit
    {
        Amr4p75    = 0x00,
        Amr5p15    = 0x01,
        Amr5p9     = 0x02,
        Amr6p7     = 0x03,
        Amr7p4     = 0x04,
        Amr7p95    = 0x05,
        Amr10p2    = 0x06,
        Amr12p2    = 0x07,
        AmrWb6p60  = 0x08,
        AmrWb8p85  = 0x09,
        AmrWb12p65 = 0x0A,
        Invalid    = 0x0B,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        UnspecifiedMode = 12,
        PeriPredict = 13,
        PeriNoPredict = 14,
        SpeechGood = 15,
        SpeechSidfirst = 16,
        SpeechBad = 17,
        SpeechSidupdate = 18,
        SpeechSidbad = 19,
        ErrorpropSpeech = 20,
        ErrorpropPeriNopredict = 21,
        ErrorpropPeriPredict = 22,
        NoData = 23,
    }
}

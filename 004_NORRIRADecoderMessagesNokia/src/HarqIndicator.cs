using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum HarqIndicator
    {
        Nack = 0,
        Ack  = 1,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        NewData = 2,
        Retransmission = 3,
    }
}

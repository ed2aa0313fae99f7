using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EdpdchSpreadingFactor
    {
        NoData = 0,
        Sf256 = 1,
        Sf128 = 2,
        Sf64 = 3,
        Sf32 = 4,
        Sf16 = 5,
        Sf8 = 6,
        Sf4 = 7,
        Sf4x2 = 8,
        Sf2x2 = 9,
        Sf4x2AndSf2x2 = 10,
        Sf4x2AndSf2x24PAM = 11,
    }
}

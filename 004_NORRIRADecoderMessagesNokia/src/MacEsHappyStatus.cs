using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum MacEsHappyStatus
    {
        NotHappy = 0,
        Happy = 1,
    }
}

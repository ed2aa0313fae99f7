using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum NokiaTtiSize
    {
        Tti2ms                            = 0,
        Tti10ms                           = 1,
    }
}

using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum SiStatus
    {
        SiIsNotIncluded           = 0,
        TriggeredSiIsIncluded     = 1,
        NonTriggeredSiIsIncluded  = 2,
    }
}

using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum SsMessageType : int
    {
        ReleaseCompleteSs = 42,
        SacchFiller,
        FacilitySs = 58,
        RegisterSs
    }
}

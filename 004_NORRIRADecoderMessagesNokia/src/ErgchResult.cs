using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum ErgchResult
    {
        Down = 0,
        Up = 1,
        Hold = 2,
        Empty = 3,
    }
}

using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EhichResult
    {
        Nack  = 0x00,
        Ack   = 0x01,
        Reserved = 0x02,
        Empty = 0x03,
    }
}

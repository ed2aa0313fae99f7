using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum NokiaAckNack
    {
        Nack                     = 0x00,
        Ack                      = 0x01,
    }
}

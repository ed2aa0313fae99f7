using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum SmsMessageType : int
    {
        CpData = 1,
        CpAck = 4,
        CpError = 16
    }
}

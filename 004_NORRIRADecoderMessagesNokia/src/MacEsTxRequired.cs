using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum MacEsTxRequired
    {
        MacePduIsNotTransmittedInThisTti = 0,
        MacePduIsTransmittedInThisTti = 1,
    }
}

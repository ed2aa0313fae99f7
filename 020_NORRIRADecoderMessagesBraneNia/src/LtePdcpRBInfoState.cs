namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum LtePdcpRBInfoState
    {
        NOT_CONFIGURED = 0,
        CONFIGURED = 1,
        REESTABLISHMENT = 2
    }
}

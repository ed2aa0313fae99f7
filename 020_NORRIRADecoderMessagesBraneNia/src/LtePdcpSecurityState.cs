namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum LtePdcpSecurityState
    {
        NO_SECURITY = 0,
        SECURITY_CONFIGURED = 1,
        INTEGRITY_ACTIVE = 2,
        ACTIVE = 3,
    }
}

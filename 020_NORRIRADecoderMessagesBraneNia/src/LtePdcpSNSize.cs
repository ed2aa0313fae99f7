namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum LtePdcpSNSize
    {
        BIT5 = 5,
        BIT7 = 7,
        BIT12 = 12
    }
}

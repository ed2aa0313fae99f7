namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum LteRbType
    {
        RLC_AM = 0,
        RLC_UM = 1,
        RLC_UM_UL = 2,
        RLC_UM_DL = 3,
    }
}

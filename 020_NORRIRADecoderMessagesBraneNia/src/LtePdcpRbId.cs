namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum LtePdcpRbId
    {
        SRB0 = 0,
        SRB1 = 1,
        SRB2 = 2,
        DRB1 = 3,
        DRB2 = 4,
        DRB3 = 5,
        DRB4 = 6,
        DRB5 = 7,
        DRB6 = 8,
        DRB7 = 9,
        DRB8 = 10,
        DRB9 = 11,
        DRB10 = 12,
        DRB11 = 13,
        DRB12 = 14,
        DRB13 = 15,
        DRB14 = 16,
        DRB15 = 17,
        DRB16 = 18,
        DRB17 = 19,
        DRB18 = 20,
        DRB19 = 21,
        DRB20 = 22,
        SRB21 = 23,
        SRB22 = 24,
        DRB23 = 25,
        DRB24 = 26,
        DRB25 = 27,
        DRB26 = 28,
        DRB27 = 29,
        DRB28 = 30,
        DRB29 = 31,
        DRB30 = 32,
        DRB31 = 33,
        DRB32 = 34,
        RESERVED = 35,
        INVALID_RB = 36,
    }
}

namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ChannelCode
    {
        c1_1,
        c2_1,
        c2_2,
        c4_1,
        c5_1,
        c6_1,
        c7_1,
        c8_1,
        c9_1,
        c10_1,
        c11_1,
        c12_1,
        c13_1,
        c14_1,
        c15_1,
        c16_1,
        c16_2,
        c16_3,
        c16_4,
        c16_5,
        c16_6,
        c16_7,
        c16_8,
        c16_9,
        c16_10,
        c16_11,
        c16_12,
        c16_13,
        c16_14,
        c16_15,
        c16_16
    }
}

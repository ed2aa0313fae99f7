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
        c16_16,
        // The channel names that 344's ChannelCodeTable gives this enum's values (guess: numbered from 1 in the table's
        // order, as its reserved names from 21 to 31 number themselves; they share their numbers with the codes above).
        RACH = 1,
        FACH = 2,
        AI_RACH = 3,
        AI_FACH = 4,
        DCH = 5,
        DSCH = 6,
        USCH = 7,
        RESERVED_9 = 8,
        PCH = 9,
        PICH = 10,
        AICH = 11,
        CSICH = 12,
        AP_AICH = 13,
        CD_CA_ICH = 14,
        CPCH = 15,
        BCH = 16,
        FPACH = 17,
        PRACH = 18,
        QICH = 19,
        TFC_PCN_ICH = 20,
        RESERVED_21 = 21,
        RESERVED_22 = 22,
        RESERVED_23 = 23,
        RESERVED_24 = 24,
        RESERVED_25 = 25,
        RESERVED_26 = 26,
        RESERVED_27 = 27,
        RESERVED_28 = 28,
        RESERVED_29 = 29,
        RESERVED_30 = 30,
        RESERVED_31 = 31
    }
}

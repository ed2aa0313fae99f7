namespace NORRIRA.Transformation.Shared
{
    /// <summary>
    /// The UMTS system information block types of a generated SIB message. Written for this part from its callers:
    /// a generated message carries the value plus one as its block type byte, which the layer 3 decoder's
    /// WcdmaRrcSystemInformationMessage maps to its block classes (1 is the MIB, 32 SIB 11bis, 42 SIB 20). The
    /// values up to SIB5bis follow the layer 3 SIB_Type enumeration, which SibSchedulingTable casts across.
    /// </summary>
    internal enum ManualRrcSibType
    {
        /// <summary>A generated message with block type byte 0.</summary>
        None = -1,

        MIB = 0,
        SIB1 = 1,
        SIB2 = 2,
        SIB3 = 3,
        SIB4 = 4,
        SIB5 = 5,
        SIB6 = 6,
        SIB7 = 7,
        SIB8 = 8,
        SIB9 = 9,
        SIB10 = 10,
        SIB11 = 11,
        SIB12 = 12,
        SIB13 = 13,
        SIB13_1 = 14,
        SIB13_2 = 15,
        SIB13_3 = 16,
        SIB13_4 = 17,
        SIB14 = 18,
        SIB15 = 19,
        SIB15_1 = 20,
        SIB15_2 = 21,
        SIB15_3 = 22,
        SIB16 = 23,
        SIB17 = 24,
        SIB15_4 = 25,
        SIB18 = 26,
        SB1 = 27,
        SB2 = 28,
        SIB15_5 = 29,
        SIB5bis = 30,

        // The extension blocks, numbered as the layer 3 decoder's block types 32 to 42.
        SysInfoType11Bis = 31,
        SIB11bis = SysInfoType11Bis,
        SysInfoType15Bis = 32,
        SysInfoType15_1Bis = 33,
        SysInfoType15_2Bis = 34,
        SysInfoType15_3Bis = 35,
        SysInfoType15_6 = 36,
        SysInfoType15_7 = 37,
        SysInfoType15_8 = 38,
        SysInfoType19 = 39,
        SysInfoType15_2Ter = 40,
        SysInfoType20 = 41,

        // Guess: the layer 3 decoder has no block classes for these yet; they take the next numbers.
        SysInfoType21 = 42,
        SysInfoType22 = 43,

        /// <summary>
        /// An extension block whose type the scheduling table could not tell. Guess: Unknown is the same value, so
        /// SibCollection (which keeps out Unknown) builds no message for such a block.
        /// </summary>
        NotSupported = 255,
        Unknown = NotSupported,
    }
}

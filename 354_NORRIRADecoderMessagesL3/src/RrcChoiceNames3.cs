namespace NORRIRA.Decoder.Messages.L3
{
    // More names as in RrcChoiceNames.cs: under them 155's text formatters compare the CHOICE indices and ENUMERATED /
    // BOOLEAN values that the IEs of this part decode as a plain number (ASN.1 order, as each Decode's switch reads it).
    // They stood nowhere and are written from those formatters: an enum where the formatter casts the name to a number,
    // byte constants where it compares the byte with the name directly.

    // TransportChannelReconfiguration-r3-IEs: dummy's CHOICE and modeSpecificPhysChInfo.
    public enum DUMMY1ChoiceID { fdd, tdd }
    public enum MODESPECIFICPHYSCHINFOChoiceID { fdd, tdd }

    // UE-Positioning-OTDOA-ReferenceCellInfo-UEB: modeSpecificInfo.
    public static class EnumIeUE_Positioning_OTDOA_ReferenceCellInfo_UEB__modeSpecificInfo { public const byte fdd = 0, tdd = 1; }

    // UL-PhysChCapabilityTDD: supportOfPUSCH BOOLEAN.
    public static class UL_PhysChCapabilityTDD_supportOfPUSCH { public const byte False = 0, True = 1; }

    // UL-TransChCapability: modeSpecificInfo.
    public static class EnumIeUL_TransChCapability__modeSpecificInfo { public const byte fdd = 0, tdd = 1; }

    // UL-TransportChannelIdentity-r6: dch-usch or e-dch.
    public static class ChoiceUL_TransportChannelIdentity_r6 { public const byte UL_TransportChannelIdentity_r6_PR_dch_usch = 0, UL_TransportChannelIdentity_r6_PR_e_dch = 1; }

    // UplinkPhysicalChannelControl-r7-IEs tdd128's tpc-Step-Size (TPC-StepSizeTDD ENUMERATED { s1, s2, s3, spare1 }).
    public enum tpc_Step_Size_r7_Enum { s1, s2, s3, Spare1 }
}

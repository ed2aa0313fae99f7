namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.IdentityRepository;

    // Values that messages give their parents as the key they are identified under. Where the parent identifies
    // by the UMTS RRC message type, the value is the message's index in that CHOICE (3GPP TS 25.331), as its
    // siblings' plain numbers are.

    /// <summary>Key of the UE capability enquiry: its index in DL-DCCH-MessageType.</summary>
    public enum ParentNorriraArea
    {
        Wcdma = 20,
    }

    /// <summary>Key of the measurement report: its index in UL-DCCH-MessageType.</summary>
    public enum PhysicalChannelTypeInformation
    {
        UplinkDedicatedPhysicalControlChannel = 8,
    }

    /// <summary>Key of the RRC connection release on the CCCH: its index in DL-CCCH-MessageType.</summary>
    public enum DecodingMode
    {
        ProtocolSummaryAndNas = 2,
    }

    /// <summary>Keys of children that Layer3Message and GsmGprsMessage reach by their type, not by a value.</summary>
    public enum ParentMessageRequirement
    {
        Mandatory = 0,
    }

    public enum Layer3RlcMacMessageType
    {
        TvpPtcchUl = 0,
    }

    public enum MacMessageType
    {
        ErrorEncodedPacketSysInfo = 0,
    }

    /// <summary>
    /// The PS handover command: its identity, and its RLC/MAC downlink message type (3GPP TS 44.060).
    /// </summary>
    public enum GSM_L3Messages : uint
    {
        G_RRC_PS_HANDOVER_COMMAND = (uint)MessageIdentity.L3PsHandoverCommand,
        G_RR_PACKET_DOWNLINK_MESSAGE = 0x15,
    }

    /// <summary>
    /// The air interface logical channel that a layer 3 message came over.
    /// </summary>
    public enum AirInterfaceLogicalChannel
    {
        Unknown,
        Dcch,
        Sacch,
        GSM_SACCH,
        GSM_UL_RACH,
        GSM_UL_GPRS_CCCH,
        GSM_UL_TRAFFIC,
        GsmRandomAcccessChannel,
        GprsPacketRandomAccessChannel,
        EgprsPacketRandomAccessChannel,
        GsmEprach = EgprsPacketRandomAccessChannel,
    }
}

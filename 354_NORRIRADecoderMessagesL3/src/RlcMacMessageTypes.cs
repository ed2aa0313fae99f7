namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Message types of the RLC/MAC downlink control messages that GprsRlcMacDownlinkMessage reads (3GPP TS 44.060, table 11.2.1).
    /// </summary>
    public enum RlcMacDownlinkMessageType
    {
        PacketQueuingNotification = 0x06,
        MultipleTbfUplinkAssignment = 0x10,
        MbmsMsIdAssignment = 0x13,
        MbmsAssignmentNonDist = 0x14,
        PacketSystemInformationType3Bis = 0x34,
    }

    /// <summary>
    /// Message types of the RLC/MAC uplink control messages that GprsRlcMacUplinkMessage reads (3GPP TS 44.060, table 11.2.2).
    /// </summary>
    public enum RlcMacUplinkMessageType
    {
        AdditionalMsRadioAccessCapabilities = 0x0B,
    }
}

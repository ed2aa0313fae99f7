namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    /// <summary>
    /// Unknown is 0x0100, above any one-byte code, so it cannot clash with a decoded message type.
    /// Each code packs a channel in the low nibble and a message index in the high nibble.
    /// </summary>
    public enum RrcMsgPduType
    {
        /// <summary>
        /// An Unknown message type
        /// </summary>
        Unknown = 0x0100,
        // The name 113's RRC message falls back to.
        UNKNOWN = Unknown,

        /*Rrc Messages are prefixed with 'Rrc' Due to implementing a Generic Parser */
        // RadioAccessNetworkBcchBchMessageType
        RrcVarShortMacInput = 0x00,

        RrcBcchBch = 0x01,

        // RadioAccessNetworkUlDcchMessageType
        RrcUplinkDcchCsfbParametersRequestCdma2000 = 0x02,
        /// <summary>
        /// Uplink DCCH codes share low nibble 2 and count up the high nibble: 0x42 is index 4,
        /// connection setup complete.
        /// </summary>
        RrcUplinkDcchMeasurementReport = 0x12,
        RrcUplinkDcchRrcConnectionReconfigurationComplete = 0x22,
        RrcUplinkDcchRrcConnectionReestablishmentComplete = 0x32,
        RrcUplinkDcchRrcConnectionSetupComplete = 0x42,
        RrcUplinkDcchSecurityModeComplete = 0x52,
        RrcUplinkDcchSecurityModeFailure = 0x62,
        RrcUplinkDcchUeCapabilityInformation = 0x72,
        RrcUplinkDcchUlHandoverPreparationTransfer = 0x82,
        RrcUplinkDcchUlInformationTransfer = 0x92,
        RrcUplinkDcchCounterCheckResponse = 0xa2,
        RrcUplinkDcchSpare5 = 0xB2,
        RrcUplinkDcchSpare4 = 0xC2,
        RrcUplinkDcchSpare3 = 0xD2,
        RrcUplinkDcchSpare2 = 0xE2,
        RrcUplinkDcchSpare1 = 0xF2,
        /// <summary>
        /// The one-byte uplink DCCH codes above are all taken (spares included, each with its own
        /// name string), so these later message types sit above one byte, like Unknown.
        /// </summary>
        RrcUplinkDcchUeInformationResponse = 0x0102,
        RrcUplinkDcchProximityIndication = 0x0112,
        RrcUplinkDcchInterFreqRstdMeasurementIndication = 0x0122,

        // RadioAccessNetworkDlCcchMessageType
        RrcDownlinkCcchRrcConnectionReestablishment = 0x03,
        RrcDownlinkCcchRrcConnectionReestablishmentReject = 0x13,
        RrcDownlinkCcchRrcConnectionReject = 0x23,
        RrcDownlinkCcchRrcConnectionSetup = 0x33,

        // RadioAccessNetworkPcchMessageType
        RrcPcch = 0x04,

        // RadioAccessNetworkDlSchMessageType
        RrcBcchDownlinkSchSystemInformation = 0x05,
        /// <summary>
        /// Broadcast system information keeps low nibble 5; the downlink DCCH entries that follow
        /// use low nibble 6.
        /// </summary>
        RrcBcchDownlinkSchSystemInformationBlockType1 = 0x15,
        RrcDownlinkDcchCsfbParametersResponseCdma2000 = 0x06,
        RrcDownlinkDcchDlInformationTransfer = 0x16,
        RrcDownlinkDcchHandoverFromEutraPreparationRequest = 0x26,
        RrcDownlinkDcchMobilityFromEutraCommand = 0x36,
        RrcDownlinkDcchRrcConnectionReconfiguration = 0x46,
        RrcDownlinkDcchRrcConnectionRelease = 0x56,
        RrcDownlinkDcchSecurityModeCommand = 0x66,
        RrcDownlinkDcchUeCapabilityEnquiry = 0x76,
        RrcDownlinkDcchCounterCheck = 0x86,
        RrcDownlinkDcchSpare7 = 0x96,
        RrcDownlinkDcchSpare6 = 0xA6,
        RrcDownlinkDcchSpare5 = 0xB6,
        RrcDownlinkDcchSpare4 = 0xC6,
        RrcDownlinkDcchSpare3 = 0xD6,
        RrcDownlinkDcchSpare2 = 0xE6,
        RrcDownlinkDcchSpare1 = 0xF6,

        // RadioAccessNetworkUlCcchMessageType
        RrcUplinkCcchRrcConnectionReestablishmentRequest = 0x07,
        RrcUplinkCcchRrcConnectionRequest = 0x17,

        // RadioAccessNetworkUeEutraCapabilityMessageType
        RrcUeEutraCapability = 0x08
    }
}

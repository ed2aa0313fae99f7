namespace NORRIRA.DataModel
{
  /// <summary>
  /// Values follow declaration order, so inserting or reordering members shifts every later number.
  /// </summary>
  public enum GeneratedMessageType
  {
    None,
    GsmSysInfoWithHeader,
    UmtsNasLayer3DownlinkWithoutHeader,
    UmtsNasLayer3UplinkWithoutHeader,
    UmtsRrcSystemInformation,
    UmtsSystemInformationBch,
    EpsNasLayer3Downlink,
    EpsNasLayer3Uplink,
    EpsRrcDownlinkDcch,
    EpsRrcUplinkDcch,
    EpsRrcDownlinkCcch,
    EpsRrcUplinkCcch,
    EpsRrcDownlinkBcchBch,
    EpsRrcDownlinkPcch,
    EpsRrcDownlinkBcchSch,
    UmtsMessageSentFromOtherSystem,
    CdmaTunneledLayer2GcsnaMessage,
    CdmaLayer3MessageWithMessageId,
    EpsLppMessageDownlink,
    EpsLppMessageUplink,

    // Other names the code uses for the values above.
    Empty = None,
    Unknown = None,

    // The names the EPS layer 3 decoder (306) gives the EPS values above.
    S6a_message_no_Encap = EpsNasLayer3Downlink,
    Redirected_nas_msg_container = EpsNasLayer3Uplink,
    RRC_DL_DCCH = EpsRrcDownlinkDcch,
    RR_DCCH_UL = EpsRrcUplinkDcch,
    RRC_DL_CCCH = EpsRrcDownlinkCcch,
    CCCH_UL = EpsRrcUplinkCcch,
    BCCH_BCH = EpsRrcDownlinkBcchBch,
    MAC_DL_SCH_no_header = EpsRrcDownlinkPcch,
    BCCH_SCH = EpsRrcDownlinkBcchSch,
  }
}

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
  }
}

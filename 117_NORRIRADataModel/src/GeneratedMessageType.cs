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

    // The names the shared transformations (348, 283) give the values above, after the decoder that reads their
    // frames: UMTS system information blocks and GSM system information (354), the NAS message of an EPS NAS
    // transport (354's CP-DATA, as the SMS executers of 345 and 036 expect), the ESM message of an attach (306),
    // LPP (262), CDMA GCSNA and layer 3 (101). Rrc23519203G is the handover to UTRAN command and Rrc23518403G the
    // GERAN handover command of a mobility from E-UTRA command; a guess gives the CDMA2000 target the GCSNA type.
    // Undefined and DuplicateFrames are untyped frames that their filter's own producer decodes again.
    Sib = UmtsRrcSystemInformation,
    SystemInformationGsm = GsmSysInfoWithHeader,
    NasDownlink = UmtsNasLayer3DownlinkWithoutHeader,
    NasUplink = UmtsNasLayer3UplinkWithoutHeader,
    EpsNasEmmPdnConnectivityRequestFromEmmAttachRequestDownlink = EpsNasLayer3Downlink,
    EpsNasEmmPdnConnectivityRequestFromEmmAttachRequestUplink = EpsNasLayer3Uplink,
    LppDl = EpsLppMessageDownlink,
    LppUl = EpsLppMessageUplink,
    Rrc23519203G = UmtsMessageSentFromOtherSystem,
    Rrc23518403G = UmtsNasLayer3DownlinkWithoutHeader,
    Hrpd3GppHandoffDirection = CdmaTunneledLayer2GcsnaMessage,
    SingleChannelLayer3Messages = CdmaTunneledLayer2GcsnaMessage,
    SingleChannelLayer3 = CdmaLayer3MessageWithMessageId,
    Undefined = None,
    DuplicateFrames = None,

    // The names the vendors' transformations give the values above: PCTEL's (168) GSM BCCH message (channel, BSIC and
    // the block, the GSM system information with its header), UMTS BCH message and the EPS system information type 1
    // (SIB1) and 2 (SI) messages (both BCCH-DL-SCH messages); Melvovo's (278) EPS NAS and RRC channels. A guess each.
    GsmBcchMessage = GsmSysInfoWithHeader,
    BchMessage = UmtsSystemInformationBch,
    EpsSystemInformationType1 = EpsRrcDownlinkBcchSch,
    EpsSystemInformationType2 = EpsRrcDownlinkBcchSch,
    NasEpsDownlink = EpsNasLayer3Downlink,
    NasEpsUplink = EpsNasLayer3Uplink,
    EpsRrcPcch = EpsRrcDownlinkPcch,
    EpsRrcBcchDlSch = EpsRrcDownlinkBcchSch,
    EpsRrcDlCcch = EpsRrcDownlinkCcch,
    EpsRrcUlCcch = EpsRrcUplinkCcch,
    EpsRrcUlDcch = EpsRrcUplinkDcch,
    EpsRrcBcchBch = EpsRrcDownlinkBcchBch,
    EpsRrcDlDcch = EpsRrcDownlinkDcch,

    // The IP sniffer packet that Quavilor's transformation (289) makes from a TCP/IP dump (an IP sniffer header and
    // the IP packet). It stands nowhere: the number after the last type (a guess).
    IpSnifferTcpMessage = 20,

    // The reassembled WTP result that 272's WTP result reassembly generates: a whole IP sniffer packet that its own
    // (IP sniffer) producer decodes, so it takes no type byte (Empty, as Undefined; a guess).
    IpSnifferWtpMessage = None,
  }
}

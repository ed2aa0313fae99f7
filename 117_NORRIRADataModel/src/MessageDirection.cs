namespace NORRIRA.DataModel
{
  /// <summary>
  /// None is zero and is the default of an unset field.
  /// </summary>
  public enum MessageDirection
  {
    None,
    Uplink,
    Downlink,
    // Neither: a message the decoder makes of what it decoded (306's system information blocks).
    Event,
    // Either way: a message on a channel that carries both directions (322's EV-DO overhead messages).
    Both,

    // Other names the code uses for None, Uplink and Downlink.
    Unknown = None, Undefined = None, UnKnown = None,
    // As the phone logs of 198 (Pelrebex) name what the phone transmitted (and Received, below, what it received).
    Transmitted = Uplink,
    UeToBts = Uplink,
    BtsToUe = Downlink,
    Mobile2Network = Uplink,
    Network2Mobile = Downlink,
    ReverseHalfDuplex = Uplink,
    ForwardFullDuplex = Downlink,
    Out = Uplink,
    In = Downlink,
    Up = Uplink, up = Uplink, UpLink = Uplink, Reverse = Uplink, MobileOriginating = Uplink,
    Down = Downlink, down = Downlink, DownLink = Downlink, Forward = Downlink, From = Downlink, FromNetwork = Downlink,
    CellToMobile = Downlink, NetworkToMobile = Downlink, NetworkToMs = Downlink, ToHandset = Downlink, MobileTerminating = Downlink,
    UPLINK = Uplink, SentByMS = Uplink, FromMobileStation = Uplink, DL = Downlink, DOWNLINK = Downlink, SentByNetwork = Downlink,
    // The BraneNia decoder's (020) names: sent by and from the mobile, received from the network; Internal, the other
    // direction of the LTE EMM messages whose first is downlink (a guess).
    Sent = Uplink, Mobile = Uplink, Internal = Uplink, Received = Downlink, Network = Downlink,
    // The Nokia decoder's (004) SMS transfer directions: from the mobile on the left to the network on the right, and
    // back (a guess).
    LeftRight = Uplink, RightLeft = Downlink,
    // The Qualcomm decoder's (210) names: from and to the mobile; what the phone sends out and takes in.
    FromMobile = Uplink, ToMobile = Downlink, UplinkMessage = Uplink, DownlinkMessage = Downlink,
    Outbound = Uplink, Inbound = Downlink, Outgoing = Uplink, Incoming = Downlink,
    // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
    Ul = Uplink,
    ToNetwork = Uplink,
    MobileTerminated = Downlink,
    MobileOriginated = Uplink,
    Dl = DL,
    TerminatedMobile = Downlink,
    OriginatedMobile = Uplink,
    Reply = Downlink,
    // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
    MobileReceive = Downlink,
    Receive = Downlink,
    AtoB = Uplink,
    BtoA = Downlink,
    Terminating = MobileTerminating,
    Originating = MobileOriginating,
  }
}

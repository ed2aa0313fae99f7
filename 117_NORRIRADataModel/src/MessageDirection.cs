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

    // Other names the code uses for None, Uplink and Downlink.
    Unknown = None, Undefined = None,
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
    UPLINK = Uplink, SentByMS = Uplink, DL = Downlink, DOWNLINK = Downlink, SentByNetwork = Downlink
  }
}

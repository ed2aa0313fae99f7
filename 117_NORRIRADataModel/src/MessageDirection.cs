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

    // Another name the code uses for None.
    Unknown = None
  }
}

namespace NORRIRA.DataModel
{
  /// <summary>
  /// Values follow declaration order from None at zero. Modified marks a changed message, and
  /// Original marks the same message before the change.
  /// </summary>
  public enum OperationMode
  {
    /// <summary>
    /// No operation mode exist for this debug information.
    /// </summary>
    None,

    /// <summary>
    /// The message was discarded in the communication chain.
    /// </summary>
    Discarded,

    /// <summary>
    /// The message was discarded in the communication chain due to early transmission.
    /// </summary>
    Delayed,

    /// <summary>
    /// The message was observed either in the downlink or the uplink.
    /// </summary>
    Observed,

    /// <summary>
    /// The message was sent either in the downlink or the uplink.
    /// </summary>
    Sent,

    /// <summary>
    /// The message was modified in the communication chain.
    /// </summary>
    Modified,

    /// <summary>
    /// The original message before having been modified in the communication chain.
    /// </summary>
    Original
  }
}

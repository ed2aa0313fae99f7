namespace NORRIRA.Equipment.Altair.Messages
{
  /// <summary>
  /// Enumeration of payload type.
  /// </summary>
  public enum PayloadType
  {
    /// <summary>
    /// Indicates that the payload is a textual message.
    /// </summary>
    TextMessage = 0,
    /// <summary>
    /// Indicates that the payload is a layer 3 message.
    /// </summary>
    Layer3Message,
    /// <summary>
    /// Indicates that the payload is a generic message.
    /// </summary>
    GenericMessage
  }
}

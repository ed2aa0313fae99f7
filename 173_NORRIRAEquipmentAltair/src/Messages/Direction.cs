namespace NORRIRA.Equipment.Altair.Messages
{
  /// <summary>
  /// Enumeration of communication direction.
  /// </summary>
  public enum Direction
  {
    /// <summary>
    /// From the phone towards the system.
    /// </summary>
    FromDevice = 0,
    /// <summary>
    /// From the system towards the phone.
    /// </summary>
    ToDevice,
    /// <summary>
    /// LogCreator internal message.
    /// </summary>
    Internal
  }
}

namespace NORRIRA.DataModel
{
  /// <summary>
  /// The ILayer3Message interface must be implemented DataModel objects that
  /// are messages.
  /// </summary>
  /// <typeparam name="T">The message type that the message property should return</typeparam>
  public interface ILayer3Message<T> : ILayer3Message where T : Message
  {
    /// <summary>
    /// Return the layer three message of type T
    /// </summary>
    new T Layer3Message { get; }
  }

  /// <summary>
  /// The ILayer3Message interface must be implemented DataModel objects that
  /// are messages.
  /// </summary>
  public interface ILayer3Message
  {
    /// <summary>
    /// Return the layer three message
    /// </summary>
    Message Layer3Message { get; }
  }
}

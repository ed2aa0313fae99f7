namespace NORRIRA.Equipment.Altair.Messages
{
  /// <summary>
  /// Filter that removes unwanted messages from the trace.
  /// </summary>
  public interface IAltairProtocolFilter
  {
    /// <summary>
    /// Pass the specific message to the filter.
    /// </summary>
    /// <param name="messageId">Message identifier.</param>
    /// <param name="message">Message.</param>
    /// <returns>True if pass, false if not.</returns>
    bool Pass(int messageId, string message);
  }
}

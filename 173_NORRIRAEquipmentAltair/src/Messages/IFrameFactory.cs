using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Altair.Messages
{
  /// <summary>
  /// Provides methods for assembling complete messages
  /// on a data stream, feeded with raw data in smaller chunks.
  /// </summary>
  public interface IFrameFactory
  {
    /// <summary>
    /// Add data to the frame factory
    /// </summary>
    /// <param name="data">Data</param>
    /// <param name="count">Number of bytes to add</param>
    void AddData(byte[] data, int count);
    /// <summary>
    /// Resets the frame factory.
    /// </summary>
    void Clear();
    /// <summary>
    /// Gets the collection of complete messages.
    /// </summary>
    /// <returns>A collection of messages.</returns>
    IEnumerable<DataFrame> GetMessages();
  }
}

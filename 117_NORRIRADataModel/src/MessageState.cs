namespace NORRIRA.DataModel
{
  /// <summary>
  /// None is the zero default, meaning neither decoded nor failed.
  /// </summary>
  public enum MessageState
  {
    None,
    Decoded,
    Failed,

    // Set while a message is not yet decoded.
    Decoding,

    // Another name the code uses for Failed.
    DecodingFailed = Failed
  }
}

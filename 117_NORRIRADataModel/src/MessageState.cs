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

    // Other names the code uses for Failed.
    DecodingFailed = Failed,
    DecodeFailed = Failed,
    DecodingError = Failed,
    Faulty = Failed,
    Invalid = Failed,

    // Other names the code uses for None and Decoded.
    NotDecoded = None,
    Unknown = None,
    Undecoded = None,
    Ok = Decoded,
    OK = Decoded
  }
}

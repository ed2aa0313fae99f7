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

    // A message that reads its values from its frame when they are asked for (the PCTEL API's object messages).
    DeferredDecoding,

    // Set by an object message (234's Garterio messages) whose properties are read from its frame when asked: nothing
    // is decoded beforehand, and the message counts as decoded (its text formatters format it only when
    // TryDecodeMessage says so) (a guess from its name and callers).
    IndeterminatePropertiesSet = Decoded,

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
    Unchanged = None,
    Ok = Decoded,
    // 031's Rohde & Schwarz object messages set it when asked to decode: their values are read from the object frame,
    // and their formatters (179) and composers (097) go on only when TryDecodeMessage says decoded (a guess from the
    // callers).
    DecodeRejectedFrame = Decoded,
    OK = Decoded,

    // 038's names: a data object message that has nothing to read (Completed, as Decoded), and one whose
    // properties are read from its frame when asked (a guess from the caller: it reads nothing).
    Completed = Decoded,
    MessageState1 = IndeterminatePropertiesSet
  }
}

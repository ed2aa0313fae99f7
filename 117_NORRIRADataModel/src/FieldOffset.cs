namespace NORRIRA.DataModel
{
  /// <summary>
  /// Specifies both the type and reference point of a field offset
  /// </summary>
  public enum FieldOffset
  {
    /// <summary>
    /// The offset is measured from the beginning of the payload and can be used for all protocols
    /// </summary>
    FromBegin,

    /// <summary>
    /// The offset is measured negatively from the end of the message and is only used for GSM
    /// </summary>
    FromEnd,

    // Another name the code uses for FromEnd.
    End = FromEnd
  }
}

namespace NORRIRA.DataModel
{
  /// <summary>
  /// None is the zero default, meaning neither decoded nor failed.
  /// </summary>
  public enum MessageState
  {
    None,
    Decoded,
    Failed
  }
}

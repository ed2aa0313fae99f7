namespace NORRIRA.DataModel
{
  /// <summary>
  /// Backed by byte, so a value fits in one byte and casts to it directly.
  /// </summary>
  public enum FrameType:byte
  {
    DataFrame = 0x00,
    ObjectFrame = 0x01,
    // The frame of what refinement makes itself (055's ComposerGroup.RefinementFrame).
    Application = 0x02,
    // The Qualcomm driver's (029) name for a data frame.
    Data = DataFrame
  };
}

namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// How a streaming interface measures (written for this part: 345 names only Aggregation; its number is a guess).
/// </summary>
public enum InterfaceMode : uint
{
  Aggregation = 0,
}

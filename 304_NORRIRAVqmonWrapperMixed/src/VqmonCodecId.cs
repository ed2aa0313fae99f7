/*
 * Wraps a codec identifier as one ushort field, so its sequential layout takes two bytes.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct VqmonCodecId
{
  public ushort value;
}

/*
 * Wraps a MOS score as a raw ushort with no conversion logic.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct VqmonMos
{
  public ushort value;
}

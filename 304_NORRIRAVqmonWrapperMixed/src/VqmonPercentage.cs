/*
 * Wraps a percentage as a signed short, so negative values can be stored.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct VqmonPercentage
{
  public short value;
}

/*
 * Wraps a proportion as a raw uint, so its type keeps it apart from plain counts.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct VqmonProportion
{
  public uint value;
}

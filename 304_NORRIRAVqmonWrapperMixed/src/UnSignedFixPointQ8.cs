/*
 * Wraps a raw unsigned fixed-point ushort; nothing here converts it to a real number.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct UnSignedFixPointQ8
{
  public ushort value;
}

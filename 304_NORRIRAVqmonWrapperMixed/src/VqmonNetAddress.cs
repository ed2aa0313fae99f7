/*
 * Pairs an int version field with the address union, which holds either IPv4 or IPv6 octets.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct VqmonNetAddress
{
  public int eVersion;
  public VqmonIpAddress tIpAddress;
}

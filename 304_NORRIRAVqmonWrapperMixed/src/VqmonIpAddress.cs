/*
 * Overlays IPv4 and IPv6 octet arrays at offset zero as a union. Each array is marshaled inline at
 * 4 or 16 bytes, so the marshaled size follows the 16-byte form.
 */
using System.Runtime.InteropServices;

namespace NORRIRA.VqmonWrapper.Mixed;

[StructLayout(LayoutKind.Explicit, Pack = 8)]
public struct VqmonIpAddress
{
  [FieldOffset(0)]
  public VqmonIpAddress.IpV4 ipv4;
  [FieldOffset(0)]
  public VqmonIpAddress.IpV6 ipv6;

  [StructLayout(LayoutKind.Explicit, Pack = 8)]
  public struct IpV4
  {
    [FieldOffset(0)]
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] octet;
  }

  [StructLayout(LayoutKind.Explicit, Pack = 8)]
  public struct IpV6
  {
    [FieldOffset(0)]
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] octet;
  }
}

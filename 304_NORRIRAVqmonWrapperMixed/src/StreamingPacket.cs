/*
 * Carries one packet in a buffer marshaled inline at 2048 bytes, with len giving the bytes used
 * and a timestamp.
 */
using System.Runtime.InteropServices;

namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamingPacket
{
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
  public byte[] buffer;
  public ushort len;
  public TimeVal timestamp;
}

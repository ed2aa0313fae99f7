using System.Runtime.InteropServices;

namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// The two endpoints of a stream (written for this part in the layout of the engine's struct that 345's NativeMethods
/// declares).
/// </summary>
public struct StreamConfigEndPointDescriptions
{
  public VqmonNetAddress tSrcAddress;
  public VqmonNetAddress tDstAddress;
  public ushort nSrcPort;
  public ushort nDstPort;
  public ushort nVlanTag;
  public ushort nServiceVlanTag;
  public byte nPacketTOS;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
  public byte[] aSrcMACAddress;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
  public byte[] aDstMACAddress;
  public uint eType;
  public StreamTransportProto eTransportProtos;
}

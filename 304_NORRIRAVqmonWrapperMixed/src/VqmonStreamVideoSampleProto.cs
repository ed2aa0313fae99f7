/*
 * An explicit-layout union whose only member is a block of TCP counters. Every field has a fixed
 * byte offset, so the layout does not depend on declaration order.
 */
using System.Runtime.InteropServices;

namespace NORRIRA.VqmonWrapper.Mixed;

[StructLayout(LayoutKind.Explicit, Pack = 8)]
public struct VqmonStreamVideoSampleProto
{
  [FieldOffset(0)]
  public VqmonStreamVideoSampleProto.Tcp tcp;

  [StructLayout(LayoutKind.Explicit, Pack = 8)]
  public struct Tcp
  {
    [FieldOffset(0)]
    public uint nDataPackets;
    [FieldOffset(4)]
    public uint nRawDataPackets;
    [FieldOffset(8)]
    public uint nPackets;
    [FieldOffset(12)]
    public uint nResend;
    [FieldOffset(16)]
    public uint nDuplicateACK;
    /// <summary>
    /// The two ushort fields at offsets 20 and 22 fill one four-byte slot, which keeps the later
    /// uint fields four-byte aligned.
    /// </summary>
    [FieldOffset(20)]
    public ushort idTCPStream;
    [FieldOffset(22)]
    public ushort nWindowSize;
    [FieldOffset(24)]
    public uint nThroughput;
    [FieldOffset(28)]
    public uint nEffectiveThroughput;
    [FieldOffset(32)]
    public uint nMaxThroughput;
    [FieldOffset(36)]
    public uint nBurstBandwidth;
  }
}

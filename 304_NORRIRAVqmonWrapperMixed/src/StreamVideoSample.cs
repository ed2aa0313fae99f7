/*
 * Captures one numbered video sample with its duration and its absolute, relative and audio-visual
 * MOS summaries. It also holds frame size and rate, buffering counters and proportions, audio
 * codec and MOS figures, and the transport type with a protocol-specific block. Width, height and
 * rate are ushort, so each caps at 65535.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVideoSample
{
  public uint nSampleNo;
  public uint nDurationMs;
  public VqmonMos nAvgAbsoluteMOS_V;
  public VqmonMos nMinAbsoluteMOS_V;
  public VqmonMos nMaxAbsoluteMOS_V;
  public VqmonMos nInstAbsoluteMOS_V;
  public VqmonMos nAvgRelativeMOS_V;
  public VqmonMos nMinRelativeMOS_V;
  public VqmonMos nMaxRelativeMOS_V;
  public VqmonMos nInstRelativeMOS_V;
  public VqmonMos nAvgMOS_AV;
  public VqmonMos nMinMOS_AV;
  public VqmonMos nMaxMOS_AV;
  public VqmonMos nInstMOS_AV;
  public ushort nMediaSegments;
  public SignedFixPointQ8 nEPSNR;
  public StreamVideoCodec idVideoCODEC;
  public ushort nFrameWidth;
  public ushort nFrameHeight;
  public ushort nFrameRate;
  public ushort nBitRateChanges;
  public ushort nBufEmptyCount;
  public uint nBufEmptyDurMs;
  public VqmonProportion nBufEmptyProp;
  public uint nRebufDurMs;
  public VqmonProportion nRebufDurProp;
  public uint nBufLevelMs;
  public uint nLowWatermark;
  public uint nHighWatermark;
  public uint nBufFillRate;
  public uint nBufEmptyRate;
  public StreamAudioCodec idAudioCODEC;
  public uint nAudioBitRate;
  public VqmonMos nMinMOS_A;
  public VqmonMos nAvgMOS_A;
  public VqmonMos nMaxMOS_A;
  public VqmonMos nInstMOS_A;
  public StreamTransportProto eTransProtoType;
  /// <summary>
  /// An explicit-layout block whose only member here is a TCP counter set; eTransProtoType sits
  /// just before it.
  /// </summary>
  public VqmonStreamVideoSampleProto proto;
}

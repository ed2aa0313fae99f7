/*
 * Gathers one interval's video measurements into a flat value type. It holds start and end times,
 * packet counts and loss-rate proportions, burst and gap statistics, per-frame-type counts and
 * bandwidths, MOS summaries, two signed fixed-point scores and a nested scene analysis. It has no
 * logic of its own, so its contents are only what the code filling it writes.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVideoMetricsInterval
{
  /// <summary>
  /// Two TimeVal values bound the interval, and nothing here checks that the end comes after the
  /// start.
  /// </summary>
  public TimeVal tStartTime;
  public TimeVal tEndTime;
  public uint nPktsRcvd;
  public uint nPktsLost;
  public uint nPktsDiscarded;
  public uint nPktsOutOfSequence;
  public uint nPktsDuplicated;
  public uint nPktsCorrected;
  public VqmonProportion nAvgEffPktLossRate;
  /// <summary>
  /// Burst and gap counts are ushort, so each holds at most 65535, while their lengths are uint.
  /// </summary>
  public ushort nBurstCount;
  public VqmonProportion nBurstLossRate;
  public uint nBurstLengthPkts;
  public ushort nGapCount;
  public VqmonProportion nGapLossRate;
  public uint nGapLengthPkts;
  public UnSignedFixPointQ4 nPPDVMs;
  public UnSignedFixPointQ4 nPCRJitterMs;
  /// <summary>
  /// Stored as a raw uint; this struct gives no meaning to its bits.
  /// </summary>
  public uint fIntervalMetrics;
  public uint nIFramesRcvd;
  public uint nIFramesImpaired;
  public uint nIFrameAvgVideoBandwidth;
  public uint nIFrameAvgRcvBandwidth;
  public VqmonProportion nIFramePropImpaired;
  public uint nPFramesRcvd;
  public uint nPFramesImpaired;
  public uint nPFrameAvgVideoBandwidth;
  public uint nPFrameAvgRcvBandwidth;
  public VqmonProportion nPFramePropImpaired;
  public VqmonProportion nPFramePropErrExtImpaired;
  public uint nBFramesRcvd;
  public uint nBFramesImpaired;
  public uint nBFrameAvgVideoBandwidth;
  public uint nBFrameAvgRcvBandwidth;
  public VqmonProportion nBFramePropImpaired;
  public VqmonProportion nBFramePropErrExtImpaired;
  public uint nSIFramesRcvd;
  public uint nSIFramesImpaired;
  public uint nSIFrameAvgVideoBandwidth;
  public uint nSIFrameAvgRcvBandwidth;
  public VqmonProportion nSIFramePropImpaired;
  public uint nSPFramesRcvd;
  public uint nSPFramesImpaired;
  public uint nSPFrameAvgVideoBandwidth;
  public uint nSPFrameAvgRcvBandwidth;
  public VqmonProportion nSPFramePropImpaired;
  public VqmonProportion nSPFramePropErrExtImpaired;
  public VqmonMos nAbsoluteMOS_V;
  public VqmonMos nMinAbsoluteMOS_V;
  public VqmonMos nMaxAbsoluteMOS_V;
  public VqmonMos nInstAbsoluteMOS_V;
  public VqmonMos nRelativeMOS_V;
  public VqmonMos nMinRelativeMOS_V;
  public VqmonMos nMaxRelativeMOS_V;
  public VqmonMos nInstRelativeMOS_V;
  public VqmonMos nMOS_AV;
  public VqmonMos nMinMOS_AV;
  public VqmonMos nMaxMOS_AV;
  public VqmonMos nInstMOS_AV;
  public SignedFixPointQ8 nVSTQ;
  public SignedFixPointQ8 nEPSNR;
  public uint nAvgVideoBandwidth;
  public uint nAvgRcvBandwidth;
  /// <summary>
  /// Embedded by value, so copying the interval also copies the whole scene block.
  /// </summary>
  public StreamVideoMetricsScene tSceneAnalysis;
}

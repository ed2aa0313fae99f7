namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// The audio metrics of one stream, handed to the audio callback (written for this part from 345's callers, in the
/// layout of the engine's structs that 345's NativeMethods declares).
/// </summary>
public struct StreamAudioMetrics
{
  public StreamAudioMetricsQuality AudioQuality;
  public StreamAudioMetricsDescriptions AudioDescriptions;
  public StreamAudioMetricsInterval AudioInterval;
  public StreamAudioMetricsBandwidth AudioBandwidth;
}

public struct StreamAudioDegradedFactors
{
  public VqmonDegradationSeverity nLossDeg;
  public VqmonDegradationSeverity nDiscardDeg;
  public VqmonDegradationSeverity nCODECDeg;
  public VqmonDegradationSeverity nRecencyDeg;
}

public struct StreamAudioMetricsQuality
{
  public VqmonMos nMinMOS_A;
  public VqmonMos nAvgMOS_A;
  public VqmonMos nMaxMOS_A;
  public VqmonMos nInstMOS_A;
  public VqmonProportion nPropBelowTholdMOS_A;
  public StreamAudioDegradedFactors ndegFactors;
}

public struct StreamAudioMetricsDescriptions
{
  public StreamConfigEndPointDescriptions tEndpointDesc;
  public uint fStreamDescFlags;
  public StreamAudioCodec idCODECType;
  public byte nChannels;
  public uint nRefClockRateHz;
}

public struct StreamAudioMetricsInterval
{
  public TimeVal tStartTime;
  public TimeVal tEndTime;
  public uint nPktsRcvd;
  public uint nPktsLost;
  public uint nPktsDiscarded;
  public uint nPktsOutOfSequence;
  public uint nPktsDuplicated;
  public uint nPktsCorrected;
  public VqmonProportion nAvgEffPktLossRate;
  public ushort nBurstCount;
  public VqmonProportion nBurstLossRate;
  public uint nBurstLengthPkts;
  public ushort nGapCount;
  public VqmonProportion nGapLossRate;
  public uint nGapLengthPkts;
  public UnSignedFixPointQ4 nPPDVMs;
  public UnSignedFixPointQ4 nPCRJitterMs;
  public uint fIntervalMetrics;
  public VqmonMos nMOS_A;
  public VqmonMos nMinMOS_A;
  public VqmonMos nMaxMOS_A;
  public VqmonMos nInstMOS_A;
  public uint nAvgAudioBandwidth;
  public uint nAvgRcvBandwidth;
}

public struct StreamAudioMetricsBandwidth
{
  public uint nAvgAudioBandwidth;
  public uint nPeakAudioBandwidth;
  public uint nAvgRcvBandwidth;
  public uint nPeakRcvBandwidth;
}

namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// One sample of a stream's metrics, handed to the sample callback (written for this part from 345's callers, which
/// read these members; their order is a guess).
/// </summary>
public struct SampleMetrics
{
  public StreamVideoSample Sample;
  public StreamVideoMetricsQuality VideoQuality;
  public StreamVideoMetricsDescriptors VideoDescriptors;
  public StreamVideoMetricsBandwidth VideoBandwidth;
  public PacketTransmission VideoPacketTransmission;
  public StreamAudioMetricsBandwidth AudioBandwidth;
  public PacketTransmission AudioPacketTransmission;
}

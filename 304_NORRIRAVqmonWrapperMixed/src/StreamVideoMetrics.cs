namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// The video metrics of one stream, handed to the video callback (written for this part from 345's callers, in the order
/// of the engine's struct that 345's NativeMethods declares).
/// </summary>
public struct StreamVideoMetrics
{
  public StreamVideoMetricsQuality VideoQuality;
  public StreamVideoMetricsDescriptors VideoDescriptor;
  public StreamVideoMetricsScene VideoScene;
  public StreamVideoMetricsInterval VideoInterval;
  public StreamVideoMetricsBandwidth VideoBandwidth;
  public StreamVideoSample VideoSample;
}

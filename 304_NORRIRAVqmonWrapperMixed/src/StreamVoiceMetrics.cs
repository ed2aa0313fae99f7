/*
 * Pairs a voice quality summary with one interval's voice measurements, both embedded by value.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceMetrics
{
  public StreamVoiceMetricsQuality VoiceQuality;
  public StreamVoiceMetricsInterval VoiceInterval;
}

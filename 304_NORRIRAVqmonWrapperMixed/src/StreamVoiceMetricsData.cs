/*
 * Holds two ushort index values, one for throughput and one for reliability.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceMetricsData
{
  public ushort nThroughPutIndex;
  public ushort nReliabilityIndex;
}

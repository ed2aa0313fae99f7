/*
 * Groups an interval sample count with minimum, average and maximum figures for two further
 * measures, all as plain uint fields with no computation.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVideoMetricsIntervalExtended
{
  public uint nIntvlExtSampleCount;
  public uint nIntvlDelayMetrics;
  public uint nIntvlDelayMetricMin;
  public uint nIntvDelayMetricsAvg;
  public uint nIntvlDelayMetricMax;
  public uint nIntvlAdjLossCount;
  public uint nIntvlAdjLossCountMin;
  public uint nIntvlAdjLossCountAvg;
  public uint nIntvlAdjLossCountMax;
}

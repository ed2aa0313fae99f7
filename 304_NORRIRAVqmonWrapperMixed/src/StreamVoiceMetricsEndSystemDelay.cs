/*
 * Keeps instantaneous, average and maximum ushort delays in milliseconds for the Orig and Term
 * sides, each set closed by its source enum.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceMetricsEndSystemDelay
{
  public ushort nInstOrigESDelayMs;
  public ushort nAvgOrigESDelayMs;
  public ushort nMaxOrigESDelayMs;
  public StreamMetricsSources eOrigESDelaySource;
  public ushort nInstTermESDelayMs;
  public ushort nAvgTermESDelayMs;
  public ushort nMaxTermESDelayMs;
  public StreamMetricsSources eTermESDelaySource;
}

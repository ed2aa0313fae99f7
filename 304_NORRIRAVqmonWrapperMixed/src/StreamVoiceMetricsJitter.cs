/*
 * Holds two signed fixed-point jitter values, one average and one maximum.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceMetricsJitter
{
  public SignedFixPointQ4 nAvgMAPDV_Ms;
  public SignedFixPointQ4 nMaxAvfMAPDV_Ms;
}

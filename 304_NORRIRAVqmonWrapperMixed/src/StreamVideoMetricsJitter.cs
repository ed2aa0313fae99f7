/*
 * Holds four jitter and arrival-delay figures, each a raw unsigned fixed-point wrapper with no
 * conversion done here.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVideoMetricsJitter
{
  public UnSignedFixPointQ4 nFrameInterArrivalJitterMs;
  public UnSignedFixPointQ4 nIFrameInterArrivalJitterMs;
  public UnSignedFixPointQ4 nAvgFrameArrivalDlyMs;
  public UnSignedFixPointQ4 nPeakFrameArrivalDlyMs;
}

/*
 * Lists eight voice degradation severities, one per cause, such as loss, discard, vocoder, delay,
 * signal and noise levels, echo and recency, each a one-byte wrapper.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceDegradedFactors
{
  public VqmonDegradationSeverity nLossDeg;
  public VqmonDegradationSeverity nDiscardDeg;
  public VqmonDegradationSeverity nVocoderDeg;
  public VqmonDegradationSeverity nDelayDeg;
  public VqmonDegradationSeverity nSignalLvlDeg;
  public VqmonDegradationSeverity nNoiseLvlDeg;
  public VqmonDegradationSeverity nEchoLvlDeg;
  public VqmonDegradationSeverity nRecencyDeg;
}

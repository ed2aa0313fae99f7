namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Eleven one-byte severities (written for this part in the order of the engine's struct that
/// 345's NativeMethods declares). Keep the order.
/// </summary>
public struct StreamVideoDegradedFactors
{
  public VqmonDegradationSeverity nLossDeg;
  public VqmonDegradationSeverity nDiscardDeg;
  public VqmonDegradationSeverity nCODECQuantDeg;
  public VqmonDegradationSeverity nCODECBWRestrictDeg;
  public VqmonDegradationSeverity nFrameResolutionDeg;
  public VqmonDegradationSeverity nFrameRateDeg;
  public VqmonDegradationSeverity nGOPLengthDeg;
  public VqmonDegradationSeverity nAvailNetBWDeg;
  public VqmonDegradationSeverity nDelayDeg;
  public VqmonDegradationSeverity nAVSyncDeg;
  public VqmonDegradationSeverity nRecencyDeg;
}

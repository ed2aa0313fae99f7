/*
 * Holds a compact set of one-byte rates, densities, levels, R factors and MOS scores plus ushort
 * durations and jitter-buffer delays. Each byte field is limited to the range 0 through 255.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceMetricsRTCPXR
{
  public byte nLossRate;
  public byte nDiscardRate;
  public byte nAvgBurstDensity;
  public byte nAvgGapDensity;
  public ushort nAvgBurstDuration;
  public ushort nAvgGapDuration;
  public ushort nRTDelayMs;
  public ushort nEndSystemDelayMs;
  public byte nSignalLevel_dBm;
  public byte nNoiseLevel_dBm;
  public byte nRERL_dB;
  public byte nMinGapSize;
  public byte nRFactor;
  public byte nExtRFactor;
  public byte nMOS_LQ;
  public byte nMOS_CQ;
  public byte fRXConfig;
  public ushort nJBNomDelayMs;
  public ushort nJBMaxDelayMs;
  public ushort nJBAbsMaxDelayMs;
}

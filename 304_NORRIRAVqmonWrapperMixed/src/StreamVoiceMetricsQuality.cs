/*
 * Summarizes voice quality with byte-sized R factors and MOS values tagged with scale and
 * reference enums. It adds burst and gap figures, average voice bandwidth and the eight
 * degradation severities.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceMetricsQuality
{
  public byte nR_LQ;
  public byte nR_CQ;
  public byte nR_G107;
  public byte nR_Nom;
  public VqmonMos nMOS_LQ;
  public VqmonMos nMOS_CQ;
  public VqmonMos nMOS_Nom;
  public VoiceStreamMosScale eMOSScale;
  public VoiceStreamMosReference eMOSReference;
  public byte nBurstR;
  public byte nGapR;
  public ushort nBurstExcessMs;
  public ushort nGapExcessMs;
  public uint nAvgBurstLenMs;
  public uint nAvgGapLenMs;
  public uint nAvgVoiceBW;
  public StreamVoiceDegradedFactors ndegFactors;
}

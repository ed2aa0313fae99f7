/*
 * Summarizes video quality for three MOS families, each as minimum, average, maximum and
 * instantaneous values followed by a below-threshold proportion. It adds three signed fixed-point
 * scores and an embedded degradation-factor struct.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVideoMetricsQuality
{
  public VqmonMos nMinAbsoluteMOS_V;
  public VqmonMos nAvgAbsoluteMOS_V;
  public VqmonMos nMaxAbsoluteMOS_V;
  public VqmonMos nInstAbsoluteMOS_V;
  public VqmonProportion nPropBelowTholdAbsMOS_V;
  public VqmonMos nMinRelativeMOS_V;
  public VqmonMos nAvgRelativeMOS_V;
  public VqmonMos nMaxRelativeMOS_V;
  public VqmonMos nInstRelativeMOS_V;
  public VqmonProportion nPropBelowTholdRelMOS_V;
  public VqmonMos nMinMOS_AV;
  public VqmonMos nAvgMOS_AV;
  public VqmonMos nMaxMOS_AV;
  public VqmonMos nInstMOS_AV;
  public VqmonProportion nPropBelowTholdMOS_AV;
  public SignedFixPointQ8 nVSTQ;
  public SignedFixPointQ8 nEPSNR;
  public SignedFixPointQ8 nEPSNR_ATIS;
  public StreamVideoDegradedFactors ndegFactors;
}

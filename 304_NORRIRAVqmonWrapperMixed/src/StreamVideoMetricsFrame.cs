/*
 * Holds per-frame-type video counters: for each of the I, P, B, SI and SP groups there is a
 * received count, an impaired count and a proportion, followed by packet-level received, lost and
 * discarded counts with their own proportions. Structs default to sequential layout, so the fields
 * keep declaration order, and that order must not change if the struct is marshaled.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVideoMetricsFrame
{
  public uint nIFramesRcvd;
  public uint nIFramesImpaired;
  public VqmonProportion nPropIFramesImpaired;
  public uint nPFramesRcvd;
  public uint nPFramesImpaired;
  public VqmonProportion nPropPFramesImpaired;
  public uint nBFramesRcvd;
  public uint nBFramesImpaired;
  public VqmonProportion nPropBFramesImpaired;
  public uint nSIFramesRcvd;
  public uint nSIFramesImpaired;
  public VqmonProportion nPropSIFramesImpaired;
  public uint nSPFramesRcvd;
  public uint nSPFramesImpaired;
  public VqmonProportion nPropSPFramesImpaired;
  /// <summary>
  /// In the packet-level block, only the P, B and SP groups carry the extra ErrExt proportion.
  /// </summary>
  public uint nIFramePktsRcvd;
  public uint nIFramePktsLost;
  public uint nIFramePktsDiscarded;
  public VqmonProportion nIFramePropImpaired;
  public uint nPFramePktsRcvd;
  public uint nPFramePktsLost;
  public uint nPFramePktsDiscarded;
  public VqmonProportion nPFramePropImpaired;
  public VqmonProportion nPFramePropErrExtImpaired;
  public uint nBFramePktsRcvd;
  public uint nBFramePktsLost;
  public uint nBFramePktsDiscarded;
  public VqmonProportion nBFramePropImpaired;
  public VqmonProportion nBFramePropErrExtImpaired;
  public uint nSIFramePktsRcvd;
  public uint nSIFramePktsLost;
  public uint nSIFramePktsDiscarded;
  public VqmonProportion nSIFramePropImpaired;
  public uint nSPFramePktsRcvd;
  public uint nSPFramePktsLost;
  public uint nSPFramePktsDiscarded;
  public VqmonProportion nSPFramePropImpaired;
  public VqmonProportion nSPFramePropErrExtImpaired;
}

/*
 * Describes scene content after a leading uint field. It has three byte-sized instant levels and
 * nine proportions covering static, detail, panning, motion, frozen and no-content shares.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVideoMetricsScene
{
  public uint fReserved;
  public byte nInstDetailLvl;
  public byte nInstMotionLvl;
  public byte nInstPanningLvl;
  public VqmonProportion nStaticImage;
  public VqmonProportion nHighDetail;
  public VqmonProportion nLowDetail;
  public VqmonProportion nHighPanning;
  public VqmonProportion nLowPanning;
  public VqmonProportion nHighMotion;
  public VqmonProportion nLowMotion;
  public VqmonProportion nFrozenImage;
  public VqmonProportion nNoContent;
}

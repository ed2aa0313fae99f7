/*
 * Records one voice interval with its time bounds and packet counts. It adds a ushort average loss
 * rate, a delay variation figure, and byte-sized R values with their MOS pair.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceMetricsInterval
{
  public TimeVal tStartTime;
  public TimeVal tEndTime;
  public uint nPacketsReceived;
  public uint nPacketsLost;
  public uint nPacketsDiscarded;
  public ushort nAvgLossRate;
  public UnSignedFixPointQ4 nPPDVMs;
  public byte nR_CQ;
  public byte nR_LQ;
  public VqmonMos nMOS_LQ;
  public VqmonMos nMOS_CQ;
}

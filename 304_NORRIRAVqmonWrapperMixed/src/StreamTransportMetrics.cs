using System;

namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// The transport metrics of an interface, handed to the transport callback (written for this part in the layout of the
/// engine's structs that 345's NativeMethods declares).
/// </summary>
public struct StreamTransportMetrics
{
  public StreamStatus Status;
  public PacketTransmission Transmission;
}

public struct StreamStatus
{
  public IntPtr hInterface;
  public TimeVal tStartTime;
  public TimeVal tDuration;
  public int eStatus;
}

public struct PacketTransmission
{
  public uint nPktsRcvd;
  public uint nPktsCorrected;
  public uint nPktsLost;
  public uint nPktsDiscarded;
  public uint nPktsOutOfSeq;
  public uint nPktsDuplicated;
  public uint nUncorrectedLossProp;
  public uint nCorrectedLossProp;
  public uint nDiscardProp;
  public uint nOutOfSeqProp;
  public uint nDuplicateProp;
  public ushort nBurstCount;
  public uint nBurstLossRate;
  public uint nBurstLengthPkts;
  public ushort nGapCount;
  public uint nGapLossRate;
  public uint nGapLengthPkts;
  public byte nCurPacketCALDARIO;
  public byte nMinPacketCALDARIO;
  public byte nMaxPacketCALDARIO;
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [Serializable]
  [MessageAttribute(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
  [ParentMessage(0x108B, typeof(QualcommCdmaLogrecordMessage))]
  [DisplayName("EV-DO Pilot Sets Ver2")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class Qualcomm1xEvdoPilotSetsVer2 : QualcommCdmaLogrecordMessage
  {
    private byte pnInc;
    private byte asetCount;
    private byte asetWindow;
    private IeQualcommCdmaChannelWithBand channel;
    private byte searcherState;
    private byte csetCount;
    private byte csetWindow;
    private byte nsetCount;
    private ushort rsetWindow;
    private ReadOnlyCollection<IeEvDoPilotInfo_ActiveSet> optionalActivePilots;
    private ReadOnlyCollection<IeEvDoPilotInfo_CandidateSet> optionalCandidatePilots;
    private ReadOnlyCollection<IeEvDoPilotInfo_NeighborSet> optionalNeighborPilots;

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (Qualcomm1xEvdoPilotSetsVer2));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new Qualcomm1xEvdoPilotSetsVer2(identity, data);
    }

    protected Qualcomm1xEvdoPilotSetsVer2(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public byte PN_Inc
    {
      get { return this.pnInc; }
      internal set { this.pnInc = value; }
    }

    public byte ASET_Count
    {
      get { return this.asetCount; }
      internal set { this.asetCount = value; }
    }

    public byte ASET_Window
    {
      get { return this.asetWindow; }
      internal set { this.asetWindow = value; }
    }

    public IeQualcommCdmaChannelWithBand Channel
    {
      get { return this.channel; }
      internal set { this.channel = value; }
    }

    public byte SearcherState
    {
      get { return this.searcherState; }
      internal set { this.searcherState = value; }
    }

    public byte CSET_Count
    {
      get { return this.csetCount; }
      internal set { this.csetCount = value; }
    }

    public byte CSET_Window
    {
      get { return this.csetWindow; }
      internal set { this.csetWindow = value; }
    }

    public byte NSET_Count
    {
      get { return this.nsetCount; }
      internal set { this.nsetCount = value; }
    }

    public ushort RSET_Window
    {
      get { return this.rsetWindow; }
      internal set { this.rsetWindow = value; }
    }

    public ReadOnlyCollection<IeEvDoPilotInfo_ActiveSet> OptionalActivePilots
    {
      get { return this.optionalActivePilots; }
      internal set { this.optionalActivePilots = value; }
    }

    public ReadOnlyCollection<IeEvDoPilotInfo_CandidateSet> OptionalCandidatePilots
    {
      get { return this.optionalCandidatePilots; }
      internal set { this.optionalCandidatePilots = value; }
    }

    public ReadOnlyCollection<IeEvDoPilotInfo_NeighborSet> OptionalNeighborPilots
    {
      get { return this.optionalNeighborPilots; }
      internal set { this.optionalNeighborPilots = value; }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.PN_Inc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.ASET_Count = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (this.ASET_Count > 6)
        context.AddRangeFaultWarning("Too large number of values in the range '", this.ASET_Count, "', values above '", cursor.BitPosition - 8, cursor.BitPosition - 1);
      this.ASET_Window = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      IeQualcommCdmaChannelWithBand channelWithBand = new IeQualcommCdmaChannelWithBand();
      channelWithBand.Decode(frame, cursor, context);
      this.Channel = channelWithBand;
      this.SearcherState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.CSET_Count = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (this.CSET_Count > 6)
        context.AddRangeFaultWarning("Too large number of values in the range '", this.CSET_Count, "', values above '", cursor.BitPosition - 8, cursor.BitPosition - 1);
      this.CSET_Window = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.NSET_Count = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (this.NSET_Count > 40)
        context.AddRangeFaultWarning("Too large number of values in the range '", this.NSET_Count, "', values above '", cursor.BitPosition - 8, cursor.BitPosition - 1);
      this.RSET_Window = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if (this.ASET_Count > 0)
      {
        List<IeEvDoPilotInfo_ActiveSet> eevDoPilotInfoActiveSetList = new List<IeEvDoPilotInfo_ActiveSet>(this.ASET_Count > 6 ? 6 : this.ASET_Count);
        for (int index = 0; index < 6 && index < this.ASET_Count; ++index)
        {
          IeEvDoPilotInfo_ActiveSet eevDoPilotInfoActiveSet = new IeEvDoPilotInfo_ActiveSet();
          eevDoPilotInfoActiveSet.Decode(frame, cursor, context);
          eevDoPilotInfoActiveSetList.Add(eevDoPilotInfoActiveSet);
        }
        this.OptionalActivePilots = new ReadOnlyCollection<IeEvDoPilotInfo_ActiveSet>(eevDoPilotInfoActiveSetList);
      }
      if (this.CSET_Count > 0)
      {
        List<IeEvDoPilotInfo_CandidateSet> eevDoPilotInfoCandidateSetList = new List<IeEvDoPilotInfo_CandidateSet>(this.CSET_Count > 6 ? 6 : this.CSET_Count);
        for (int index = 0; index < 6 && index < this.CSET_Count; ++index)
        {
          IeEvDoPilotInfo_CandidateSet eevDoPilotInfoCandidateSet = new IeEvDoPilotInfo_CandidateSet();
          eevDoPilotInfoCandidateSet.Decode(frame, cursor, context);
          eevDoPilotInfoCandidateSetList.Add(eevDoPilotInfoCandidateSet);
        }
        this.OptionalCandidatePilots = new ReadOnlyCollection<IeEvDoPilotInfo_CandidateSet>(eevDoPilotInfoCandidateSetList);
      }
      if (this.NSET_Count > 0)
      {
        List<IeEvDoPilotInfo_NeighborSet> eevDoPilotInfoNeighborSetList = new List<IeEvDoPilotInfo_NeighborSet>(this.NSET_Count > 40 ? 40 : this.NSET_Count);
        for (int index = 0; index < 40 && index < this.NSET_Count; ++index)
        {
          IeEvDoPilotInfo_NeighborSet eevDoPilotInfoNeighborSet = new IeEvDoPilotInfo_NeighborSet();
          eevDoPilotInfoNeighborSet.Decode(frame, cursor, context);
          eevDoPilotInfoNeighborSetList.Add(eevDoPilotInfoNeighborSet);
        }
        this.OptionalNeighborPilots = new ReadOnlyCollection<IeEvDoPilotInfo_NeighborSet>(eevDoPilotInfoNeighborSetList);
      }
    }
  }
}

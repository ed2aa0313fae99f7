using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [Serializable]
  [DisplayName("EV-DO Enhanced Multiflow RLP Forward Statistics")]
  [Message(MessageIdentity.QualcommDOEnhMRLPForwardStatistics)]
  [ParentMessage(4748, typeof (QualcommCdmaLogrecordMessage))]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class Qualcomm1xEvdoEnhMRlpFwdStatistics : QualcommCdmaLogrecordMessage
  {
    private byte version;
    private byte linkFlowId;
    private byte routeNumber;
    private byte flowProtocol;
    private byte routeProtocol;
    private byte packetStream;
    private ushort segmentSequencing;
    private IeQualcommTimestamp resetTime;
    private ulong atNakBytesRequested;
    private ulong atNakWindowsRequested;
    private ulong rxReTransmitBytes;
    private ulong rxReTransmitFrames;
    private ulong rxNewDataBytes;
    private ulong rxNewDataFrames;
    private ulong rxTotalBytes;
    private ulong rxTotalFrames;
    private ulong rxFirstDataUnit;
    private ulong rxLastDataUnit;
    private uint aborts;
    private uint resets;
    private uint atResetRequestCount;
    private uint anResetAckCount;
    private uint anResetRequestCount;

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (Qualcomm1xEvdoEnhMRlpFwdStatistics));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
            return new Qualcomm1xEvdoEnhMRlpFwdStatistics(identity, data);
    }

    protected Qualcomm1xEvdoEnhMRlpFwdStatistics(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public byte Version
    {
      get
      {
            return this.version;
      }
      internal set
      {
            this.version = value;
      }
    }

    public byte LinkFlowId
    {
      get
      {
            return this.linkFlowId;
      }
      internal set
      {
            this.linkFlowId = value;
      }
    }

    public byte RouteNumber
    {
      get
      {
            return this.routeNumber;
      }
      internal set
      {
            this.routeNumber = value;
      }
    }

    public byte FlowProtocol
    {
      get
      {
            return this.flowProtocol;
      }
      internal set
      {
            this.flowProtocol = value;
      }
    }

    public byte RouteProtocol
    {
      get
      {
            return this.routeProtocol;
      }
      internal set
      {
            this.routeProtocol = value;
      }
    }

    public byte PacketStream
    {
      get
      {
            return this.packetStream;
      }
      internal set
      {
            this.packetStream = value;
      }
    }

    public ushort SegmentSequencing
    {
      get
      {
            return this.segmentSequencing;
      }
      internal set
      {
            this.segmentSequencing = value;
      }
    }

    public IeQualcommTimestamp ResetTime
    {
      get
      {
            return this.resetTime;
      }
      internal set
      {
            this.resetTime = value;
      }
    }

    public ulong ATNakBytesRequested
    {
      get
      {
            return this.atNakBytesRequested;
      }
      internal set
      {
            this.atNakBytesRequested = value;
      }
    }

    public ulong ATNakWindowsRequested
    {
      get
      {
            return this.atNakWindowsRequested;
      }
      internal set
      {
            this.atNakWindowsRequested = value;
      }
    }

    public ulong RxReTransmitBytes
    {
      get
      {
            return this.rxReTransmitBytes;
      }
      internal set
      {
            this.rxReTransmitBytes = value;
      }
    }

    public ulong RxReTransmitFrames
    {
      get
      {
            return this.rxReTransmitFrames;
      }
      internal set
      {
            this.rxReTransmitFrames = value;
      }
    }

    public ulong RxNewDataBytes
    {
      get
      {
            return this.rxNewDataBytes;
      }
      internal set
      {
            this.rxNewDataBytes = value;
      }
    }

    public ulong RxNewDataFrames
    {
      get
      {
            return this.rxNewDataFrames;
      }
      internal set
      {
            this.rxNewDataFrames = value;
      }
    }

    public ulong RxTotalBytes
    {
      get
      {
            return this.rxTotalBytes;
      }
      internal set
      {
            this.rxTotalBytes = value;
      }
    }

    public ulong RxTotalFrames
    {
      get
      {
            return this.rxTotalFrames;
      }
      internal set
      {
            this.rxTotalFrames = value;
      }
    }

    public ulong RxFirstDataUnit
    {
      get
      {
            return this.rxFirstDataUnit;
      }
      internal set
      {
            this.rxFirstDataUnit = value;
      }
    }

    public ulong RxLastDataUnit
    {
      get
      {
            return this.rxLastDataUnit;
      }
      internal set
      {
            this.rxLastDataUnit = value;
      }
    }

    public uint Aborts
    {
      get
      {
            return this.aborts;
      }
      internal set
      {
            this.aborts = value;
      }
    }

    public uint Resets
    {
      get
      {
            return this.resets;
      }
      internal set
      {
            this.resets = value;
      }
    }

    public uint ATResetRequestCount
    {
      get
      {
            return this.atResetRequestCount;
      }
      internal set
      {
            this.atResetRequestCount = value;
      }
    }

    public uint ANResetAckCount
    {
      get
      {
            return this.anResetAckCount;
      }
      internal set
      {
            this.anResetAckCount = value;
      }
    }

    public uint ANResetRequestCount
    {
      get
      {
            return this.anResetRequestCount;
      }
      internal set
      {
            this.anResetRequestCount = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        LinkFlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        RouteNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        FlowProtocol = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        RouteProtocol = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        PacketStream = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        SegmentSequencing = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        IeQualcommTimestamp qualcommTimestamp = new IeQualcommTimestamp();
        qualcommTimestamp.Decode(frame, cursor, context, LogCode);
        ResetTime = qualcommTimestamp;
        ATNakBytesRequested = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        ATNakWindowsRequested = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        RxReTransmitBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        RxReTransmitFrames = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        RxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        RxNewDataFrames = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        RxTotalBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        RxTotalFrames = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        RxFirstDataUnit = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        RxLastDataUnit = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        Aborts = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        Resets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        ATResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        ANResetAckCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        ANResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    }
  }
}

using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup {
  /// <summary>
  /// A class representing messages of type
  /// 
  /// Burst Quality Report Idle
  /// 
  /// </summary>
  [MessageAttribute(MessageIdentity.TupBurstQualityReportIdle)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessagePathAttribute("Debug;Sony Calvalin;TUP")]
  [DisplayName("Burst Quality Report Idle")]
  [ParentMessageAttribute(MessageIdentity.TupTimeslotMeasurements, typeof(TupMessage))]
  [Serializable()]
  public class TupBurstQualityReportIdle : TupMessage {
    private byte m_iei;
    private uint m_frameNumber;
    private IeBurstQualityGeneric m_bqGeneric;
    
    public override bool Internal {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Standard Message Factory method.
    /// 
    /// For internal use only.
    /// Use IMessageFactory interface instead (through Framework.CreateMessage()).
    /// </summary>
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupBurstQualityReportIdle));
    }
    
    /// <summary>
    /// Standard Message Factory method.
    /// 
    /// For internal use only.
    /// Use IMessageFactory interface instead (through Framework.CreateMessage()).
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
      return new TupBurstQualityReportIdle(identity, data);
    }
    
    /// <summary>
    /// Constructor invoked by MessageFactory to create instances
    /// of this message type.
    /// 
    /// DO NOT CALL THIS CONSTRUCTOR DIRECTLY!
    /// USE Framework.CreateMessage() INSTEAD!
    /// </summary>
    protected TupBurstQualityReportIdle(MessageIdentity identity, Frame data) : 
        base(identity, data) {
    }
    
    /// <summary>
    ///Message Type
    /// </summary>
    public byte IEI {
      get {
        return this.m_iei;
      }
      internal set {
        this.m_iei = value;
      }
    }
    
    /// <summary>
    ///Frame Number
    /// </summary>
    public uint frameNumber {
      get {
        return this.m_frameNumber;
      }
      internal set {
        this.m_frameNumber = value;
      }
    }
    
    /// <summary>
    ///bqGeneric
    /// </summary>
    public IeBurstQualityGeneric bqGeneric {
      get {
        return this.m_bqGeneric;
      }
      internal set {
        this.m_bqGeneric = value;
      }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      {
        byte messageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.IEI = messageType;
        uint frameNo = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        this.frameNumber = frameNo;
        IeBurstQualityGeneric burstQuality = new IeBurstQualityGeneric();
        burstQuality.Decode(frame, cursor, context);
        this.bqGeneric = burstQuality;
      }
    }
  }
}

using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
  #region RR Messages

  /// <summary>10.2.20 IMMEDIATE ASSIGNMENT</summary>
  [MessageAttribute(MessageIdentity.L3_RrMessage_ImmediateAssignment)]
  [DisplayName("Immediate Assignment")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  [ParentMessage(new byte[] { 6, 0, 63 }, typeof(RrMessage))]
  [Serializable]
  public class ImmediateAssignment : RrMessage
  {
    // Written (guess): the decoder-context key 311's GSM serving channel composer reads for an AMR codec; no decoder
    // sets it (number outside DecoderContextInformationBoolean's members), so the read gives its default.
    public const int IsAMRCodecCreationKey = 0x1001;

    #region • Called via reflection

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(ImmediateAssignment));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new ImmediateAssignment(identity, data);
    }

    #endregion

    protected ImmediateAssignment(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary> Field</summary>
    public byte Spare { get; internal set; }

    /// <summary> Field</summary>
    public byte TMA { get; internal set; }

    /// <summary> Field</summary>
    public byte Downlink { get; internal set; }

    /// <summary> Field</summary>
    public byte T_D { get; internal set; }

    /// <summary> Field</summary>
    public IeRR_PageMode PageMode { get; internal set; }

    /// <summary> Field (Optional)</summary>
    public IeChannelDescription OptionalChanDesc { get; internal set; }

    /// <summary> Field (Optional)</summary>
    public IePacketChannelDescription OptionalPacketChanDesc { get; internal set; }

    /// <summary> Field</summary>
    public IeRequestReference ReqRef { get; internal set; }

    /// <summary> Field</summary>
    public IeTimingAdvance TimingAdv { get; internal set; }

    /// <summary> Field</summary>
    public IeMobileAllocation MobAlloc { get; internal set; }

    /// <summary> Field (Optional)</summary>
    public IeStartingTime OptionalStartingTime { get; internal set; }

    /// <summary> Field</summary>
    public IeIA_RestOctets RestOctets { get; internal set; }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      Spare = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      TMA = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      Downlink = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      T_D = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

      PageMode = new IeRR_PageMode();
      PageMode.Decode(frame, cursor, context);

      // Only one will be used
      if (T_D == 0)
      {
        OptionalChanDesc = new IeChannelDescription();
        OptionalChanDesc.Decode(frame, cursor, context);
      }
      else
      {
        OptionalPacketChanDesc = new IePacketChannelDescription();
        OptionalPacketChanDesc.Decode(frame, cursor, context);
      }

      ReqRef = new IeRequestReference();
      ReqRef.Decode(frame, cursor, context);

      TimingAdv = new IeTimingAdvance();
      TimingAdv.Decode(frame, cursor, context);

      MobAlloc = new IeMobileAllocation();
      MobAlloc.Decode(frame, cursor, context);

      Boolean more = false;
      while (!more)
      {
        // 10.5.2.38 IeStartingTime
        if (OptionalStartingTime == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124))
        {
          OptionalStartingTime = new IeStartingTime();
          OptionalStartingTime.Decode(frame, cursor, context);
        }
        else
        {
          more = true;
        }
      }

      RestOctets = new IeIA_RestOctets();
      RestOctets.Decode(frame, cursor, context);
    }
  }

  #endregion

  #region RR-MM Messages

  /// <summary>
  /// DATA INDICATION message.
  /// 
  /// 3GPP TS 04.08, section 9.1.18.
  /// 
  /// Table 9.4.9/3GPP TS 04.08: DATA INDICATION message content
  /// </summary>
  [MessageAttribute(MessageIdentity.L3_RrmmMessage_DataIndication)]
  [DisplayName("Data Indication")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  [ParentMessage(new byte[] { 6, 0, 103 }, typeof(RrMessage))]
  [Serializable]
  public class DataIndication : RrMessage
  {
    #region • Called via reflection

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (DataIndication));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new DataIndication(identity, data);
    }

    #endregion

    protected DataIndication(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Field</summary>
    public IeTmsiP_Tmsi MobileIdentity { get; internal set; }

    /// <summary>Field</summary>
    public IeApplicationData ApplicationData { get; internal set; }

    /// <summary>Field</summary>
    public IeDataIdentity DataIdentity { get; internal set; }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      MobileIdentity = new IeTmsiP_Tmsi();
      MobileIdentity.Decode(frame, cursor, context);

      ApplicationData = new IeApplicationData();
      ApplicationData.Decode(frame, cursor, context);

      DataIdentity = new IeDataIdentity();
      DataIdentity.Decode(frame, cursor, context);
    }
  }

  #endregion

  #region TVP Messages

  /// <summary>TVP AGCH filler Message</summary>
  [MessageAttribute(MessageIdentity.L3_Rr_TvpAgchFillerMessage)]
  [DisplayName("AGCH Filler Message")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  [ParentMessage(0, typeof(Layer3Message))]
  [MessagePath("Layer 3 Messages;RR")]
  [Serializable]
  public class TvpAgchFillerReport : Layer3Message
  {
    #region • Called via reflection

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (TvpAgchFillerReport));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new TvpAgchFillerReport(identity, data);
    }
    #endregion

    protected TvpAgchFillerReport(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    ///<summary>Field</summary>
    public UInt16 TvpLogPoint { get; internal set; }

    ///<summary>Field</summary>
    public UInt32 TvpDataByteSize { get; internal set; }

    ///<summary>Field</summary>
    public Byte TvpProbeDataIdType { get; internal set; }

    ///<summary>Field</summary>
    public UInt16 TvpNDataElement { get; internal set; }

    ///<summary>Field</summary>
    public Byte IEIAgchReport { get; internal set; }

    ///<summary>Field</summary>
    public Byte IEAgchLength { get; internal set; }

    ///<summary>Field</summary>
    public Byte L2PseudoLength { get; internal set; }

    ///<summary>Field</summary>
    public SharedUtility.IeDummyIE filler { get; internal set; }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      TvpLogPoint = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

      TvpDataByteSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

      TvpProbeDataIdType =DataBitConverter.ToByteBigEndian(frame.Data, cursor);

      TvpNDataElement = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

      IEIAgchReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      IEAgchLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      L2PseudoLength = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
      cursor.Move(2);

      filler = new SharedUtility.IeDummyIE();
      filler.Decode(frame, cursor, context);      
      
    }
  }

  #endregion  
}

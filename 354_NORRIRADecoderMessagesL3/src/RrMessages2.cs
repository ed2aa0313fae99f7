using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using SharedUtility = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
#region CLASSMARK ENQ MESSAGE
  /// <summary>10.2.2 CM Enquiry. Downlink. DCCH. Acknowledged RR Message</summary>
  [MessageAttribute(MessageIdentity.L3_RrMessage_ClassmarkEnquiry)]
  [DisplayName("Classmark Enquiry")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  [ParentMessage(new byte[] { 6, 0, 19 }, typeof(RrMessage))]
  [Serializable]
  public class ClassmarkEnquiry : RrMessage
  {
    #region • Called via reflection

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (ClassmarkEnquiry));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new ClassmarkEnquiry(identity, data);
    }

    #endregion

    protected ClassmarkEnquiry(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Field (Optional)</summary>
    public IeClassmarkEnquiryMask OptionalClassmarkEnquiryMask { get; internal set; }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      Boolean more = false;
      while (!more)
      {
        if (OptionalClassmarkEnquiryMask == null &&
          DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16))
        {
          OptionalClassmarkEnquiryMask = new IeClassmarkEnquiryMask();
          OptionalClassmarkEnquiryMask.Decode(frame, cursor, context);
        }
        else
        {
          more = true;
        }
      }
    }
  }

#endregion

#region CHANNEL RELEASE
  /// <summary>CHANNEL RELEASE</summary>
  [MessageAttribute(MessageIdentity.L3_RrMessage_ChannelRelease)]
  [DisplayName("Channel Release")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  [ParentMessage(new byte[] { 6, 0, 13 }, typeof(RrMessage))]
  [Serializable]
  public class ChannelRelease : RrMessage
  {
    #region • Called via reflection

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(ChannelRelease));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new ChannelRelease(identity, data);
    }

    #endregion

    protected ChannelRelease(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Field</summary>
    public IeRrCause RrCause { get; internal set; }
    
    /// <summary>Field (Optional)</summary>
    public IeBaRange OptionalBaRange { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeGroupChannelDescription OptionalGroupChannelDescription { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeGroupCipherKeyNumber OptionalGroupCipherKeyNumber { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeGprsResumption OptionalGprsResumption { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeBAListPref OptionalBaPref { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeUtranFreqList OptionalUtranFreq { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeCellChannelDescription OptionalCellChannelDescription { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch OptionalCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeEnhancedDtmCsReleaseIndication OptionalEnchancedDtmCsReleaseIndication { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeVgcsCipheringParameters OptionalVgcsCipheringParameters { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeGroupChannelDescription2 OptionalGroupChannelDescription2 { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeTalkerIdentity OptionalTalkerIdentity { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeTalkerPriorityStatus OptionalTalkerPriorityStatus { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeVgcsAmrConfiguration OptionalVgcsAmrConfiguration { get; internal set; }
    
    /// <summary> Field (Optional)</summary>
    public IeIndividualPriorities OptionalIndividualPriorities { get; internal set; }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      RrCause = new IeRrCause();
      RrCause.Decode(frame, cursor, context);
      
      Boolean more = false;
      while (!more)
      {
        // 10.5.2.2 BARange
        if (OptionalBaRange == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 115))
        {
          OptionalBaRange = new IeBaRange();
          OptionalBaRange.Decode(frame, cursor, context);
        }
        else if (OptionalGroupChannelDescription == null &&
          DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 116))
        {
          OptionalGroupChannelDescription = new IeGroupChannelDescription();
          OptionalGroupChannelDescription.Decode(frame, cursor, context);
        }
        else if (OptionalGroupCipherKeyNumber == null &&
          DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 8))
        {
          OptionalGroupCipherKeyNumber = new IeGroupCipherKeyNumber();
          OptionalGroupCipherKeyNumber.Decode(frame, cursor, context);
        }
        else if (OptionalGprsResumption == null &&
          DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 12))
        {
          OptionalGprsResumption = new IeGprsResumption();
          OptionalGprsResumption.Decode(frame, cursor, context);
        }
        else if (OptionalBaPref == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 117))
        {
          OptionalBaPref = new IeBAListPref();
          OptionalBaPref.Decode(frame, cursor, context);
        }
        else if (OptionalUtranFreq == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 118))
        {
          OptionalUtranFreq = new IeUtranFreqList();
          OptionalUtranFreq.Decode(frame, cursor, context);
        }
        else if (OptionalCellChannelDescription == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 98))
        {
          OptionalCellChannelDescription = new IeCellChannelDescription();
          OptionalCellChannelDescription.Decode(frame, cursor, context);
        }
        else if (OptionalCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 119))
        {
          OptionalCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch = new IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch();
          OptionalCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch.Decode(frame, cursor, context);
        }
        else if (OptionalEnchancedDtmCsReleaseIndication == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 10))
        {
          OptionalEnchancedDtmCsReleaseIndication = new IeEnhancedDtmCsReleaseIndication();
          OptionalEnchancedDtmCsReleaseIndication.Decode(frame, cursor, context);
        }
        else if (OptionalVgcsCipheringParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
        {
          OptionalVgcsCipheringParameters = new IeVgcsCipheringParameters();
          OptionalVgcsCipheringParameters.Decode(frame, cursor, context);
        }
        else if (OptionalGroupChannelDescription2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 120))
        {
          OptionalGroupChannelDescription2 = new IeGroupChannelDescription2();
          OptionalGroupChannelDescription2.Decode(frame, cursor, context);
        }
        else if (OptionalTalkerIdentity == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 121))
        {
          OptionalTalkerIdentity = new IeTalkerIdentity();
          OptionalTalkerIdentity.Decode(frame, cursor, context);
        }
        else if (OptionalTalkerPriorityStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 122))
        {
          OptionalTalkerPriorityStatus = new IeTalkerPriorityStatus();
          OptionalTalkerPriorityStatus.Decode(frame, cursor, context);
        }
        else if (OptionalVgcsAmrConfiguration == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 123))
        {
          OptionalVgcsAmrConfiguration = new IeVgcsAmrConfiguration();
          OptionalVgcsAmrConfiguration.Decode(frame, cursor, context);
        }
        else if (OptionalIndividualPriorities == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124))
        {
          OptionalIndividualPriorities = new IeIndividualPriorities();
          OptionalIndividualPriorities.Decode(frame, cursor, context);
        }
        else
        {
          more = true;
        }
      }
    }
  }
#endregion

#region ADDITIONAL ASSIGNMENT
  /// <summary>
  /// ADDITIONAL ASSIGNMENT message.
  /// 
  /// 3GPP TS 04.08, section 9.1.1
  /// </summary>
  [MessageAttribute(MessageIdentity.L3_RrMessage_AdditionalAssignment)]
  [DisplayName("Additional Assignment")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  [ParentMessage(new byte[] { 6, 0, 59 }, typeof(RrMessage))]
  [Serializable]
  public class AdditionalAssignment : RrMessage
  {
    #region • Called via reflection

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(AdditionalAssignment));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new AdditionalAssignment(identity, data);
    }

    #endregion

    protected AdditionalAssignment(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary> Field</summary>
    public IeChannelDescription channelDescription { get; internal set; }

    /// <summary> Field (Optional)</summary>
    public IeMobileAllocation OptionalMobileAllocation { get; internal set; }

    /// <summary> Field (Optional)</summary>
    public IeStartingTime OptionalStartingTime { get; internal set; }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      // 10.5.2.5 Channel Description
      channelDescription = new IeChannelDescription();
      channelDescription.Decode(frame, cursor, context);

      Boolean more = false;
      while (!more)
      {
        // 10.5.2.21 Mobile Allocation
        if (OptionalMobileAllocation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 114))
        {
          OptionalMobileAllocation = new IeMobileAllocation();
          OptionalMobileAllocation.Decode(frame, cursor, context);
        }
          // 10.5.2.38 IeStartingTime
        else if (OptionalStartingTime == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124))
        {
          OptionalStartingTime = new IeStartingTime();
          OptionalStartingTime.Decode(frame, cursor, context);
        }
        else
        {
          more = true;
        }
      }
    }
  }
#endregion

#region PACKET ASSIGNMENT
  /// <summary>3GPP TS 44.018, section 9.1.25</summary>
  [MessageAttribute(MessageIdentity.L3_RrMessage_PacketAssignment)]
  [DisplayName("Packet Assignment")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  [ParentMessage(new byte[] { 6, 0, 75 }, typeof(RrMessage))]
  [Serializable]
  public class PacketAssignment : RrMessage
  {
    #region • Called via reflection

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketAssignment));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new PacketAssignment(identity, data);
    }    

    #endregion

    protected PacketAssignment(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Field</summary>
    public IeGprsBroadcastInformation GprsBroadcast { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeRrPacketUplinkAssignment OptionalUplinkAssignment { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeRrPacketDownlinkAssignment OptionalDownlinkAssignment { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeFrequencyList OptionalFrequencyListC2 { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeMobileAllocation OptionalMobileAllocationC2 { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeChannelDescription3 OptionalChannelDescriptionC2 { get; internal set; }

    /// <summary>Field (Optional)</summary>
    public IeRrPacketDownlinkAssignmentType2 OptionalDownlinkAssignmentType2 { get; internal set; }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      GprsBroadcast = new IeGprsBroadcastInformation();
      GprsBroadcast.Decode(frame, cursor, context);

      Boolean more = false;

      while (!more)
      {
        if (OptionalUplinkAssignment == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 34))
        {
          OptionalUplinkAssignment = new IeRrPacketUplinkAssignment();
          OptionalUplinkAssignment.Decode(frame, cursor, context);
        }
        else if (OptionalDownlinkAssignment == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 35))
        {
          OptionalDownlinkAssignment = new IeRrPacketDownlinkAssignment();
          OptionalDownlinkAssignment.Decode(frame, cursor, context);
        }
        else if (OptionalFrequencyListC2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 18))
        {
          OptionalFrequencyListC2 = new IeFrequencyList();
          OptionalFrequencyListC2.Decode(frame, cursor, context);
        }
        else if (OptionalMobileAllocationC2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 19))
        {
          OptionalMobileAllocationC2 = new IeMobileAllocation();
          OptionalMobileAllocationC2.Decode(frame, cursor, context);
        }
        else if (OptionalChannelDescriptionC2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 20))
        {
          OptionalChannelDescriptionC2 = new IeChannelDescription3();
          OptionalChannelDescriptionC2.Decode(frame, cursor, context);
        }
        else if (OptionalDownlinkAssignmentType2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 36))
        {
          OptionalDownlinkAssignmentType2 = new IeRrPacketDownlinkAssignmentType2();
          OptionalDownlinkAssignmentType2.Decode(frame, cursor, context);
        }
        else
        {
          more = true;
        }
      }
    }
  }

  #endregion
}

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Decoder.Messages.L3;
  using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

  /// <summary>
  /// CM Call Event
  /// </summary>
  ///<generatorSettings version="1.1" topLevelNamespace="l3d" namespaceSeparator="/" includeUtilityClasses="false" allTypesInTopLevelNamespace="false" classNameCase="pascal" propertyNameCase="none" methodNameCase="none" enumNameCase="none" fieldNameCase="none" constantNameCase="none" eventNameCase="pascal" privateFieldPrefix="none" warnOnNoApplicableValueNameDefinition="false" warnOnNoApplicableTypeNameDefinition="false" warnOnNoApplicableDefinition="false" enableUnmanagedCode="false" allowGotoDefaultCase="true" allowRepeatedCaseLabels="true" allowGotoCaseLabels="true" allowUnreachableCode="false" observeOutParameters="false" observeRefParameters="false" applyCommentsFormatting="false" static="true" clsCompliance="true" usePrefixUnderscoresForInternalFieldsInConstructors="false" useSystemRegisteredDescription="false" registeredDescriptionKey="Description" hideSimpleDecoders="false" />
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable()]
  [MessagePath("Mode Reports;Qualcomm;Generic")]
  [ParentMessage(4801, typeof(QualcommCdmaLogrecordMessage))]
  [DisplayName("CM Call Event")]
  [Message((MessageIdentity)0x6BC1)]
  public class QualcommCmCallEvent : QualcommCdmaLogrecordMessage
  {
    /// <summary>
    /// Message version
    /// </summary>
    private byte versionField;

    private QualcommCmCallEventName callEventField;

    private uint callClientIdField;

    private uint callIdField;

    private QualcommCallState callStateField;

    private QualcommCallType callTypeField;

    /// <summary>
    /// For original or incoming calls, a byte buffer of contiguous ASCII digits. The number is NULL-terminated.
    /// </summary>
    private IeQualcommCmCallEvent_NumberBuffer numberBufferField;

    /// <summary>
    /// For original or incoming calls, a byte buffer of contiguous ASCII digits.
    /// </summary>
    private IeQualcommCmCallEvent_RedirectingNumber redirectingNumberField;

    private IeQualcommAsciiString_TrailingLength alphaField;

    private IeQualcommCmCallEvent_Signal signalField;

    /// <summary>
    /// Entire reason for the end of the traffic channel.
    /// </summary>
    private QualcommCmCallEventEndStatus endStatusField;

    private byte numCallsEndedField;

    private IeQualcommCmCallEvent_EndParams callEndParamsField;

    private QualcommSystemModeBit8 systemModeField;

    /// <summary>
    /// Reports traffic channel establishments.
    /// The units are 52-MHz clock ticks, so divide by 52000 to get ms.
    /// </summary>
    private uint callConnectTimeField;

    /// <summary>
    /// Reports the time at which the traffic channel was released.
    /// The units are 52-MHz clock ticks since power up.
    /// </summary>
    private uint callEndTimeField;

    /// <summary>
    /// Ignored for outgoing calls.
    /// </summary>
    private uint bytesReceivedField;

    /// <summary>
    /// Ignored for incoming calls.
    /// </summary>
    private uint bytesTransmittedField;

    /// <summary>
    /// The line used in Entry with events affecting
    /// lines 2 through 7 (3G1X only) ignored otherwise.
    /// </summary>
    private uint lineField;

    /// <summary>
    /// (outgoing only) Client ID that requested processing
    /// </summary>
    private uint requestingClientIdField;

    private uint msmIdField;

    private uint callDirectionField;

    /// <summary>
    /// Initializes an instance of <see cref="QualcommCmCallEvent"/> class.
    /// </summary>
    /// <param name="manager">Message manager for this message.</param>
    /// <param name="cursor">Cursor that specifies where the message starts in the binary data buffer</param>
    /// <param name="data">Contains the binary data buffer</param>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCmCallEvent));
    }

    /// <summary>
    /// Creates an instance of <see cref="QualcommCmCallEvent"/> class.
    /// </summary>
    /// <param name="data">Contains the binary data buffer</param>
    /// <param name="identity">
    /// Object identifying the message
    /// </param>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommCmCallEvent(identity, data);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="data">
    /// Object containing the binary data.
    /// </param>
    /// <param name="identity">
    /// Object identifying the message
    /// </param>
    protected QualcommCmCallEvent(MessageIdentity identity, Frame data)
        : 
            base(identity, data)
    {
    }

    /// <summary>
    /// Message version
    /// </summary>
#line 32828 "QualcommMessages.MAN"
    public byte Version
#line default
    {
      get
      {
        return this.versionField;
      }
      internal set
      {
        this.versionField = value;
      }
    }

#line 32831 "QualcommMessages.MAN"
    public QualcommCmCallEventName CallEvent
#line default
    {
      get
      {
        return this.callEventField;
      }
      internal set
      {
        this.callEventField = value;
      }
    }

#line 32833 "QualcommMessages.MAN"
    public uint CallClientId
#line default
    {
      get
      {
        return this.callClientIdField;
      }
      internal set
      {
        this.callClientIdField = value;
      }
    }

#line 32835 "QualcommMessages.MAN"
    public uint CallId
#line default
    {
      get
      {
        return this.callIdField;
      }
      internal set
      {
        this.callIdField = value;
      }
    }

#line 32838 "QualcommMessages.MAN"
    public QualcommCallState CallState
#line default
    {
      get
      {
        return this.callStateField;
      }
      internal set
      {
        this.callStateField = value;
      }
    }

#line 32840 "QualcommMessages.MAN"
    public QualcommCallType CallType
#line default
    {
      get
      {
        return this.callTypeField;
      }
      internal set
      {
        this.callTypeField = value;
      }
    }

#line 32843 "QualcommMessages.MAN"
    public IeQualcommCmCallEvent_NumberBuffer numberBuffer
#line default
    {
      get
      {
        return this.numberBufferField;
      }
      internal set
      {
        this.numberBufferField = value;
      }
    }

#line 32845 "QualcommMessages.MAN"
    public IeQualcommCmCallEvent_RedirectingNumber redirectingNumber
#line default
    {
      get
      {
        return this.redirectingNumberField;
      }
      internal set
      {
        this.redirectingNumberField = value;
      }
    }

#line 32847 "QualcommMessages.MAN"
    public IeQualcommAsciiString_TrailingLength alpha
#line default
    {
      get
      {
        return this.alphaField;
      }
      internal set
      {
        this.alphaField = value;
      }
    }

#line 32849 "QualcommMessages.MAN"
    public IeQualcommCmCallEvent_Signal signal
#line default
    {
      get
      {
        return this.signalField;
      }
      internal set
      {
        this.signalField = value;
      }
    }

#line 32851 "QualcommMessages.MAN"
    public QualcommCmCallEventEndStatus EndStatus
#line default
    {
      get
      {
        return this.endStatusField;
      }
      internal set
      {
        this.endStatusField = value;
      }
    }

#line 32853 "QualcommMessages.MAN"
    public byte NumCallsEnded
#line default
    {
      get
      {
        return this.numCallsEndedField;
      }
      internal set
      {
        this.numCallsEndedField = value;
      }
    }

#line 32855 "QualcommMessages.MAN"
    public IeQualcommCmCallEvent_EndParams CallEndParams
#line default
    {
      get
      {
        return this.callEndParamsField;
      }
      internal set
      {
        this.callEndParamsField = value;
      }
    }

#line 32857 "QualcommMessages.MAN"
    public QualcommSystemModeBit8 SystemMode
#line default
    {
      get
      {
        return this.systemModeField;
      }
      internal set
      {
        this.systemModeField = value;
      }
    }

    /// <summary>
    /// Reports traffic channel establishments.
    /// The units are 52-MHz clock ticks, so divide by 52000 to get ms.
    /// </summary>
#line 32864 "QualcommMessages.MAN"
    public uint CallConnectTime
#line default
    {
      get
      {
        return this.callConnectTimeField;
      }
      internal set
      {
        this.callConnectTimeField = value;
      }
    }

    /// <summary>
    /// Reports the time at which the traffic channel was released.
    /// The units are 52-MHz clock ticks since power up.
    /// </summary>
#line 32870 "QualcommMessages.MAN"
    public uint CallEndTime
#line default
    {
      get
      {
        return this.callEndTimeField;
      }
      internal set
      {
        this.callEndTimeField = value;
      }
    }

    /// <summary>
    /// Ignored for outgoing calls.
    /// </summary>
#line 32875 "QualcommMessages.MAN"
    public uint BytesReceived
#line default
    {
      get
      {
        return this.bytesReceivedField;
      }
      internal set
      {
        this.bytesReceivedField = value;
      }
    }

    /// <summary>
    /// Ignored for incoming calls.
    /// </summary>
#line 32879 "QualcommMessages.MAN"
    public uint BytesTransmitted
#line default
    {
      get
      {
        return this.bytesTransmittedField;
      }
      internal set
      {
        this.bytesTransmittedField = value;
      }
    }

    /// <summary>
    /// The line used in Entry with events affecting
    /// lines 2 through 7 (3G1X only) ignored otherwise.
    /// </summary>
#line 32883 "QualcommMessages.MAN"
    public uint Line
#line default
    {
      get
      {
        return this.lineField;
      }
      internal set
      {
        this.lineField = value;
      }
    }

    /// <summary>
    /// (outgoing only) Client ID that requested processing
    /// </summary>
#line 32885 "QualcommMessages.MAN"
    public uint RequestingClientId
#line default
    {
      get
      {
        return this.requestingClientIdField;
      }
      internal set
      {
        this.requestingClientIdField = value;
      }
    }

#line 32887 "QualcommMessages.MAN"
    public uint MsmId
#line default
    {
      get
      {
        return this.msmIdField;
      }
      internal set
      {
        this.msmIdField = value;
      }
    }

#line 32891 "QualcommMessages.MAN"
    public uint CallDirection
#line default
    {
      get
      {
        return this.callDirectionField;
      }
      internal set
      {
        this.callDirectionField = value;
      }
    }

    /// <summary>
    /// Decodes message content from the original binary data.
    /// </summary>
    /// <param name="frame">
    /// DataModel frame containing the original binary data.
    /// </param>        
    /// <param name="cursor">
    /// Cursor pointing to the binary data to decode.
    /// </param>
    /// <param name="context">
    /// Decode context.
    /// </param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

#line 32828 "QualcommMessages.MAN"
      this.Version =
#line default
        DataBitConverter.ToByteBigEndian(frame.Data, cursor);

#line 32829 "QualcommMessages.MAN"
      if (this.Version < 1 || this.Version > 3)
#line default
      {
#line 32853 "QualcommMessages.MAN"
        context.AddRangeFaultWarning("Not supported version", this.Version, "'Version'", cursor.BitPosition - 8, cursor.BitPosition - 1);
#line default
      }

#line 32830 "QualcommMessages.MAN"
      this.CallEvent =
#line default
        (QualcommCmCallEventName)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);

#line 32831 "QualcommMessages.MAN"
      this.CallClientId =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

#line 32832 "QualcommMessages.MAN"
      this.CallId =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

#line 32833 "QualcommMessages.MAN"
      this.CallState =
#line default
        (QualcommCallState)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);

#line 32834 "QualcommMessages.MAN"
      this.CallType =
#line default
        (QualcommCallType)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);

#line 32835 "QualcommMessages.MAN"
      {
#line default

#line 32835 "QualcommMessages.MAN"
        IeQualcommCmCallEvent_NumberBuffer _temp3_ = new IeQualcommCmCallEvent_NumberBuffer();

#line default

#line 32835 "QualcommMessages.MAN"
        _temp3_.Decode(frame, cursor, context, this.CallEvent);

#line default

#line 32835 "QualcommMessages.MAN"
        this.numberBuffer =
#line default
          _temp3_;

#line 32835 "QualcommMessages.MAN"
      }
#line default

#line 32836 "QualcommMessages.MAN"
      {
#line default

#line 32836 "QualcommMessages.MAN"
        IeQualcommCmCallEvent_RedirectingNumber _temp4_ = new IeQualcommCmCallEvent_RedirectingNumber();

#line default

#line 32836 "QualcommMessages.MAN"
        _temp4_.Decode(frame, cursor, context, this.CallEvent);

#line default

#line 32836 "QualcommMessages.MAN"
        this.redirectingNumber =
#line default
          _temp4_;

#line 32836 "QualcommMessages.MAN"
      }
#line default

#line 32837 "QualcommMessages.MAN"
      {
#line default

#line 32837 "QualcommMessages.MAN"
        IeQualcommAsciiString_TrailingLength _temp5_ = new IeQualcommAsciiString_TrailingLength();

#line default

#line 32837 "QualcommMessages.MAN"
        _temp5_.Decode(frame, cursor, context, 64);

#line default

#line 32837 "QualcommMessages.MAN"
        this.alpha =
#line default
          _temp5_;

#line 32837 "QualcommMessages.MAN"
      }
#line default

#line 32838 "QualcommMessages.MAN"
      {
#line default

#line 32838 "QualcommMessages.MAN"
        IeQualcommCmCallEvent_Signal _temp6_ = new IeQualcommCmCallEvent_Signal();

#line default

#line 32838 "QualcommMessages.MAN"
        _temp6_.Decode(frame, cursor, context);

#line default

#line 32838 "QualcommMessages.MAN"
        this.signal =
#line default
          _temp6_;

#line 32838 "QualcommMessages.MAN"
      }
#line default

#line 32839 "QualcommMessages.MAN"
      this.EndStatus =
#line default
        (QualcommCmCallEventEndStatus)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);

#line 32840 "QualcommMessages.MAN"
      this.NumCallsEnded =
#line default
        DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

#line 32841 "QualcommMessages.MAN"
      {
#line default

#line 32841 "QualcommMessages.MAN"
        IeQualcommCmCallEvent_EndParams _temp7_ = new IeQualcommCmCallEvent_EndParams();

#line default

#line 32841 "QualcommMessages.MAN"
        _temp7_.Decode(frame, cursor, context);

#line default

#line 32841 "QualcommMessages.MAN"
        this.CallEndParams =
#line default
          _temp7_;

#line 32841 "QualcommMessages.MAN"
      }
#line default

#line 32842 "QualcommMessages.MAN"
      this.SystemMode =
#line default
        (QualcommSystemModeBit8)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);

#line 32843 "QualcommMessages.MAN"
      cursor.Move(24);

#line 32844 "QualcommMessages.MAN"
      this.CallConnectTime =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

#line 32845 "QualcommMessages.MAN"
      this.CallEndTime =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

#line 32846 "QualcommMessages.MAN"
      this.BytesReceived =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

#line 32847 "QualcommMessages.MAN"
      this.BytesTransmitted =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

#line 32848 "QualcommMessages.MAN"
      this.Line =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

#line 32849 "QualcommMessages.MAN"
      this.RequestingClientId =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

#line 32850 "QualcommMessages.MAN"
      this.MsmId =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

#line 32851 "QualcommMessages.MAN"
      this.CallDirection =
#line default
        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    }
  }
}

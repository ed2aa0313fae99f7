namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// A message containing a VoIP Call Hangup Request.This message is used for VoIP call hangup and will be sent only for a MO case.In case of a MO case, the mobile will leave “AudioHangupRequested” state stack always independently of the last query response
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentities.OnDeviceVoipCallHangupRequest)]
    [DisplayName("VoIP Call Hangup Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {
                19,
                1}, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceVoipCallHangupRequest : OnDeviceMtsiMessage
    {

        protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext  context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceVoipCallHangupRequest));
        }

        protected static new DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceVoipCallHangupRequest(identity, data);
        }

        protected OnDeviceVoipCallHangupRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    
    /// <summary>
    /// A message containing aACK indication of success of the Query Audio Codec Request
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentities.OnDeviceQueryAudioCodecResponseSuccess)]
    [ParentMessage(new byte[] {
                22,
                2}, typeof(OnDeviceMtsiMessage))]
    [DisplayName("Query Audio Codec Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQueryAudioCodecResponseSuccess : OnDeviceMtsiMessage
    {
        
        private ReadOnlyCollection<CodecArrayElement> m_codecArray;
        
        private byte m_codecArrayLength;
        
        protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext  context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryAudioCodecResponseSuccess));
        }

        protected static new DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryAudioCodecResponseSuccess(identity, data);
        }

        protected OnDeviceQueryAudioCodecResponseSuccess(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// The length of the Audio Codecs field element in octets.
        /// </summary>
        public byte CodecArrayLength
        {
            get
            {
                return this.m_codecArrayLength;
            }
            internal set
            {
                this.m_codecArrayLength = value;
            }
        }
        
        /// <summary>
        /// A variable length element that contains a collection of records containing parameters of the support status of audio codecs supported by the specific mobile. The last record in the collection is a degenerate record. The record has the extraBits portion skipped. This collection contains the audio codecs and a list of all rate modes supported by each codec (optional).
        /// </summary>
        public ReadOnlyCollection<CodecArrayElement> CodecArray
        {
            get
            {
                if ((this.m_codecArray == null))
                {
                    this.m_codecArray = new ReadOnlyCollection<CodecArrayElement>(new List<CodecArrayElement>());
                }
                return this.m_codecArray;
            }
            internal set
            {
                this.m_codecArray = value;
            }
        }
        
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        this.CodecArrayLength =DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    {
                List<CodecArrayElement> items = new List<CodecArrayElement>();
                for (int i = 0; i < this.CodecArrayLength && cursor.BitsLeft > 0; i++)
                {
                    CodecArrayElement item = new CodecArrayElement();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }
                this.CodecArray = new ReadOnlyCollection<CodecArrayElement>(items);
            }
    }

[Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CodecArrayElement
        {
            
            private NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec m_audioCodec;
            
            private IeAudioCodecRateAmrNb m_optionalAudioCodecRateAmrNb;
            
            private IeAudioCodecRateAmrWb m_optionalAudioCodecRateAmrWb;
            
            private IeAudioCodecRateEvrcB m_optionalAudioCodecRateEvrcB;

            /// <summary>
            /// An enumeration that has one of the following values: AMR-NB 0x0001, AMR_WB 0x0002, EVRC_B 0x0003, Other 0xFE, Degenerate 0xFF, Reserved 0x0007 to 0x00FD.
            /// </summary>
            public NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec AudioCodec
            {
                get
                {
                    return this.m_audioCodec;
                }
                internal set
                {
                    this.m_audioCodec = value;
                }
            }
            
            /// <summary>
            /// Supported rate modes.
            /// </summary>
            public IeAudioCodecRateAmrNb OptionalAudioCodecRateAmrNb
            {
                get
                {
                    return this.m_optionalAudioCodecRateAmrNb;
                }
                internal set
                {
                    this.m_optionalAudioCodecRateAmrNb = value;
                }
            }
            
            /// <summary>
            /// Supported rate modes.
            /// </summary>
            public IeAudioCodecRateAmrWb OptionalAudioCodecRateAmrWb
            {
                get
                {
                    return this.m_optionalAudioCodecRateAmrWb;
                }
                internal set
                {
                    this.m_optionalAudioCodecRateAmrWb = value;
                }
            }
            
            /// <summary>
            /// Supported rate modes.
            /// </summary>
            public IeAudioCodecRateEvrcB OptionalAudioCodecRateEvrcB
            {
                get
                {
                    return this.m_optionalAudioCodecRateEvrcB;
                }
                internal set
                {
                    this.m_optionalAudioCodecRateEvrcB = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                AudioCodec = ((NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                if ((this.AudioCodec == NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.AmrNb))
                {
                    IeAudioCodecRateAmrNb item = new IeAudioCodecRateAmrNb();
                    item.Decode(frame, cursor, context);
                    this.OptionalAudioCodecRateAmrNb = item;
                    return;
                }
                if ((this.AudioCodec == NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.AmrWb))
                {
                    IeAudioCodecRateAmrWb item0 = new IeAudioCodecRateAmrWb();
                    item0.Decode(frame, cursor, context);
                    this.OptionalAudioCodecRateAmrWb = item0;
                    return;
                }
                if ((this.AudioCodec == NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.EvrcB))
                {
                    IeAudioCodecRateEvrcB item1 = new IeAudioCodecRateEvrcB();
                    item1.Decode(frame, cursor, context);
                    this.OptionalAudioCodecRateEvrcB = item1;
                    return;
                }
                cursor.Move(16);
            }
        }
    }
    
    /// <summary>
    /// A message containing information of a successful dispatching of an VoIP Answer Response
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentities.OnDeviceVoipAnswerResponseSuccess)]
    [DisplayName("VoIP Answer Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {
                18,
                2}, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceVoipAnswerResponseSuccess : OnDeviceMtsiMessage
    {
        private MtsiVoipAnswerResponseErrorCause m_errorCause;

        protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext  context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceVoipAnswerResponseSuccess));
        }

        protected static new DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceVoipAnswerResponseSuccess(identity, data);
        }

        protected OnDeviceVoipAnswerResponseSuccess(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// The status of the Answer Response. Valid ranges are: 0x00000000: Reserved, 0x00000001: Call connection unsuccessful, 0x00000002: Error of codec mismatch, 0x00000003: Call answering unsuccessful, All other values: cause values reserved for future expansion..
        /// </summary>
        public MtsiVoipAnswerResponseErrorCause ErrorCause
        {
            get
            {
                return this.m_errorCause;
            }
            internal set
            {
                this.m_errorCause = value;
            }
        }
        
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        this.ErrorCause = ((MtsiVoipAnswerResponseErrorCause)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
    }
    }
    
    /// <summary>
    /// A message containing session establishment, maintenance and release event reports. This is a MTSI->T-NORRIRA message
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentities.OnDeviceSessionEventReport)]
    [DisplayName("Session Event Report")]
    [MessagePath("Mode Reports;OnDevice;Mtsi")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {
                22,
                4}, typeof(OnDeviceMtsiMessage))]
    public partial class OnDeviceSessionEventReport : OnDeviceMtsiMessage
    {
        
        private SessionEvent m_sessionEvent;
        
        private ushort m_cause;

        protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext  context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSessionEventReport));
        }

        protected static new DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSessionEventReport(identity, data);
        }

        protected OnDeviceSessionEventReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// The session event. Valid ranges are: 0x01:AUDIO_SESSION_ESTABLISHMENT_ONDEVICE_EVENT, 0x02:AUDIO_SESSION_TERMINATION_ONDEVICE_EVENT, 0x03:ONDEVICE_AUDIO_SESSION_TERMINATION, 0x06:ONDEVICE_AUDIO_SESSION_ADAPTATION, 0xFE: Session Event Reserved, 0xFF: Session Event Other. Values 0x04 and 0x05 are reserved for future expansion..
        /// </summary>
        public SessionEvent SessionEvent
        {
            get
            {
                return this.m_sessionEvent;
            }
            internal set
            {
                this.m_sessionEvent = value;
            }
        }
        
        /// <summary>
        /// The cause value. Valid ranges are 0x0001:Success, 0x0002:User Initiated Hangup, 0x0003:Invite rejected, 0x0004:Unsuccessful SDP handshake, 0x0005: Inactivity Timeout, 0x0006: Ended by Server, 0x0007: Unsupported Media: Not compatible with MTSI device, 0x0008: Unsuccessful XRC connection, 0x0009:Maximum Audio Access Connectivity Time, 0x000B:Successful SDP handshake but Termination After Handshake is selected (USSD), 0x000C: Inadequate Coverage, 0x000D: Call Answered Elsewhere, 0x000E: Declined Elsewhere, 0x000F: Call Ignored, 0x0010: Service Unavailable, 0x0011: Rejection of Provisional Response, 0xFFFE: Cause Reserved, 0xFFFF: Cause Other. Values 0x000A are reserved for future use..
        /// </summary>
        public ushort Cause
        {
            get
            {
                return this.m_cause;
            }
            internal set
            {
                this.m_cause = value;
            }
        }
        
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        this.SessionEvent = ((SessionEvent)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
        this.Cause = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    }
    }
    
    /// <summary>
    /// A message containing information of an failed dispatching of an Speech Sentence Config Response
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentities.OnDeviceSpeechSentenceConfigurationResponseFailure)]
    [DisplayName("Speech Sentence Configuration Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {
                23,
                3}, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceSpeechSentenceConfigurationResponseFailure : OnDeviceMtsiMessage
    {
        private MtsiSpeechSentenceConfigurationResponseErrorCause m_errorCause;

        protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext  context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSpeechSentenceConfigurationResponseFailure));
        }

        protected static new DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSpeechSentenceConfigurationResponseFailure(identity, data);
        }

        protected OnDeviceSpeechSentenceConfigurationResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// The status of the config response. Valid ranges are: 0x00000000: Config component does not exist, 0x00000001: Updating config component with incorrect type, All other values: cause values reserved for future expansion.
        /// </summary>
        public MtsiSpeechSentenceConfigurationResponseErrorCause ErrorCause
        {
            get
            {
                return this.m_errorCause;
            }
            internal set
            {
                this.m_errorCause = value;
            }
        }
        
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        this.ErrorCause = ((MtsiSpeechSentenceConfigurationResponseErrorCause)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
    }
    }
}

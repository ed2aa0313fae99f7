using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using LogId = NORRIRA.Decoder.Messages.OnDeviceCallControl.LogId;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [DisplayName("CC Dial Request")]
    [Message(MessageIdentity.ON_DEVICE_CC_DIAL_REQUEST)]
    [ParentMessage(new byte[] {17, 1}, typeof(OnDeviceCallControlMessage))]
    public class OnDeviceCcDialRequest : OnDeviceCallControlMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcDialRequest));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcDialRequest(identity, data);
        }
        
        protected OnDeviceCcDialRequest (MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        private byte _phoneNumberLength;

        /// <summary>
        /// Type: U08. Size: 8. Unit: bit.
        /// </summary>
        public byte PhoneNumberLength
        {
            get
            {
                return this._phoneNumberLength;
            }
            internal set
            {
                this._phoneNumberLength = value;
            }
        }

        private IeAsciiString_NullTerminated _optionalPhoneNumber;

        /// <summary>
        /// Type: IE_AsciiString_NullTerminated.
        /// </summary>
        public IeAsciiString_NullTerminated OptionalPhoneNumber
        {
            get
            {
                return this._optionalPhoneNumber;
            }
            internal set
            {
                this._optionalPhoneNumber = value;
            }
        }

        private CallType _callType;

        /// <summary>
        /// Type: CallType.
        /// </summary>
        public CallType CallType
        {
            get
            {
                return this._callType;
            }
            internal set
            {
                this._callType = value;
            }
        }

        private Client _client;

        /// <summary>
        /// Type: Client.
        /// </summary>
        public Client Client
        {
            get
            {
                return this._client;
            }
            internal set
            {
                this._client = value;
            }
        }

        private OnDeviceVideoCodec _videoCodec;

        /// <summary>
        /// Type: OnDeviceVideoCodec.
        /// </summary>
        public OnDeviceVideoCodec VideoCodec
        {
            get
            {
                return this._videoCodec;
            }
            internal set
            {
                this._videoCodec = value;
            }
        }

        private OnDeviceAudioCodec _audioCodec;

        /// <summary>
        /// Type: OnDeviceAudioCodec.
        /// </summary>
        public OnDeviceAudioCodec AudioCodec
        {
            get
            {
                return this._audioCodec;
            }
            internal set
            {
                this._audioCodec = value;
            }
        }

        private ushort? _optionalAudioCodecRateAmrNb;

        /// <summary>
        /// Type: U16. Size: 16. Unit: bit.
        /// </summary>
        public ushort? OptionalAudioCodecRateAmrNb
        {
            get
            {
                return this._optionalAudioCodecRateAmrNb;
            }
            internal set
            {
                this._optionalAudioCodecRateAmrNb = value;
            }
        }

        private ushort? _optionalAudioCodecRateAmrWb;

        /// <summary>
        /// Type: U16. Size: 16. Unit: bit.
        /// </summary>
        public ushort? OptionalAudioCodecRateAmrWb
        {
            get
            {
                return this._optionalAudioCodecRateAmrWb;
            }
            internal set
            {
                this._optionalAudioCodecRateAmrWb = value;
            }
        }

        private ushort? _optionalAudioCodecRateEvrcB;

        /// <summary>
        /// Type: U16. Size: 16. Unit: bit.
        /// </summary>
        public ushort? OptionalAudioCodecRateEvrcB
        {
            get
            {
                return this._optionalAudioCodecRateEvrcB;
            }
            internal set
            {
                this._optionalAudioCodecRateEvrcB = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                {
                    {
                        {
                            {
                                {
                                    {
                                        {
                                            {
                                                {
                                                    {
                                                        {
                                                            {
                                                                {
                                                                    {
                                                                        {
                                                                            {
                                                                                this.PhoneNumberLength = frame.Data.ToByteBigEndian(cursor);
                                                                                if ((this.PhoneNumberLength > 0))
                                                                                {
                                                                                    {
                                                                                        IeAsciiString_NullTerminated temp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated();
                                                                                        temp.Decode(frame, cursor, context);
                                                                                        this.OptionalPhoneNumber = temp;
                                                                                    }
                                                                                }
                                                                                {
                                                                                    int value = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                                                                                    this.CallType = ((NORRIRA.Decoder.Messages.OnDeviceCallControl.CallType)(value));
                                                                                }
                                                                                {
                                                                                    int value = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                                                                                    this.Client = ((NORRIRA.Decoder.Messages.OnDeviceCallControl.Client)(value));
                                                                                }
                                                                                {
                                                                                    {
                                                                                        int value = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                                                                                        this.VideoCodec = ((NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceVideoCodec)(value));
                                                                                    }
                                                                                }
                                                                                {
                                                                                    int value = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                                                                                    this.AudioCodec = ((NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec)(value));
                                                                                }
                                                                                {
                                                                                    if ((this.AudioCodec == NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.AmrNb))
                                                                                    {
                                                                                        this.OptionalAudioCodecRateAmrNb = frame.Data.ToUInt16LittleEndian(cursor);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if ((this.AudioCodec == NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.AmrWb))
                                                                                        {
                                                                                            this.OptionalAudioCodecRateAmrWb = frame.Data.ToUInt16LittleEndian(cursor);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if ((this.AudioCodec == NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.EvrcB))
                                                                                            {
                                                                                                this.OptionalAudioCodecRateEvrcB = frame.Data.ToUInt16LittleEndian(cursor);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                cursor.Move(16);
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                                return;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [DisplayName("CC Dial Response Success")]
    [Message(MessageIdentity.ON_DEVICE_CC_DIAL_RESPONSE_SUCCESS)]
    [ParentMessage(new byte[] {17, 2}, typeof(OnDeviceCallControlMessage))]
    public class OnDeviceCcDialResponseSuccess : OnDeviceCallControlMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcDialResponseSuccess));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcDialResponseSuccess(identity, data);
        }
        
        protected OnDeviceCcDialResponseSuccess (MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        private byte _callIdentityLength;

        /// <summary>
        /// Type: U08. Size: 8. Unit: bit.
        /// </summary>
        public byte CallIdentityLength
        {
            get
            {
                return this._callIdentityLength;
            }
            internal set
            {
                this._callIdentityLength = value;
            }
        }

        private IeAsciiString_NullTerminated _optionalCallIdentity;

        /// <summary>
        /// Type: IE_AsciiString_NullTerminated.
        /// </summary>
        public IeAsciiString_NullTerminated OptionalCallIdentity
        {
            get
            {
                return this._optionalCallIdentity;
            }
            internal set
            {
                this._optionalCallIdentity = value;
            }
        }

        private DialResponseErrorCause _errorCause;

        /// <summary>
        /// Type: DialResponseErrorCause.
        /// </summary>
        public DialResponseErrorCause ErrorCause
        {
            get
            {
                return this._errorCause;
            }
            internal set
            {
                this._errorCause = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                this.CallIdentityLength = frame.Data.ToByteBigEndian(cursor);
                if ((this.CallIdentityLength > 0))
                {
                    {
                        IeAsciiString_NullTerminated temp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated();
                        temp.Decode(frame, cursor, context);
                        this.OptionalCallIdentity = temp;
                    }
                }
                {
                    int value = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                    this.ErrorCause = ((NORRIRA.Decoder.Messages.OnDeviceCallControl.DialResponseErrorCause)(value));
                    return;
                }
            }
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [DisplayName("CC Set Log Configuration Response Success")]
    [Message(MessageIdentity.ON_DEVICE_CC_SET_LOG_CONFIGURATION_RESPONSE_SUCCESS)]
    [ParentMessage(new byte[] {21, 2}, typeof(OnDeviceCallControlMessage))]
    public class OnDeviceCcSetLogConfigurationResponseSuccess : OnDeviceCallControlMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcSetLogConfigurationResponseSuccess));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcSetLogConfigurationResponseSuccess(identity, data);
        }
        
        protected OnDeviceCcSetLogConfigurationResponseSuccess (MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class LogItemsArrayElement
        {

            private LogId _logId;

            /// <summary>
            /// Type: LogId.
            /// </summary>
            public LogId LogId
            {
                get
                {
                    return this._logId;
                }
                internal set
                {
                    this._logId = value;
                }
            }

            private LogConfigurationStatus _status;

            /// <summary>
            /// Type: LogConfigurationStatus.
            /// </summary>
            public LogConfigurationStatus Status
            {
                get
                {
                    return this._status;
                }
                internal set
                {
                    this._status = value;
                }
            }

            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    {
                        {
                            {
                                {
                                    int value = (int)frame.Data.ToUInt32LittleEndian(cursor, 16);
                                    this.LogId = ((NORRIRA.Decoder.Messages.OnDeviceCallControl.LogId)(value));
                                }
                                {
                                    int value = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                                    this.Status = ((NORRIRA.Decoder.Messages.OnDeviceCallControl.LogConfigurationStatus)(value));
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        private ReadOnlyCollection<LogItemsArrayElement> m_logItemsArray = null;

        private ushort _numberOfLogItems;

        /// <summary>
        /// Type: U16. Size: 16. Unit: bit.
        /// </summary>
        public ushort NumberOfLogItems
        {
            get
            {
                return this._numberOfLogItems;
            }
            internal set
            {
                this._numberOfLogItems = value;
            }
        }

        public ReadOnlyCollection<LogItemsArrayElement> LogItemsArray
        {
            get
            {
                if ((this.m_logItemsArray == null))
                {
                    this.m_logItemsArray = new System.Collections.ObjectModel.ReadOnlyCollection<LogItemsArrayElement>(new System.Collections.Generic.List<LogItemsArrayElement>(0));
                }
                return this.m_logItemsArray;
            }
            internal set { this.m_logItemsArray = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                this.NumberOfLogItems = frame.Data.ToUInt16LittleEndian(cursor);
                if ((this.NumberOfLogItems <= 65536))
                {
                    int count = this.NumberOfLogItems;
                    System.Collections.Generic.List<LogItemsArrayElement> tmpList = new System.Collections.Generic.List<LogItemsArrayElement>(count);
                    for (int i = 0; (i < this.NumberOfLogItems); i = (i + 1))
                    {
                        {
                            LogItemsArrayElement temp = new LogItemsArrayElement();
                            temp.Decode(frame, cursor, context);
                            tmpList.Add(temp);
                        }
                    }
                    this.LogItemsArray = new System.Collections.ObjectModel.ReadOnlyCollection<LogItemsArrayElement>(tmpList);
                }
                else
                {
                    int count = 65536;
                    System.Collections.Generic.List<LogItemsArrayElement> tmpList = new System.Collections.Generic.List<LogItemsArrayElement>(count);
                    for (int i = 0; (i < 65536); i = (i + 1))
                    {
                        {
                            LogItemsArrayElement temp = new LogItemsArrayElement();
                            temp.Decode(frame, cursor, context);
                            tmpList.Add(temp);
                        }
                    }
                    this.LogItemsArray = new System.Collections.ObjectModel.ReadOnlyCollection<LogItemsArrayElement>(tmpList);
                }
            }
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [DisplayName("CC Send DTMF Digits Response Success")]
    [Message(MessageIdentity.ON_DEVICE_CC_SEND_DTMF_IGITS_RESPONSE_SUCCESS)]
    [ParentMessage(new byte[] {22, 2}, typeof(OnDeviceCallControlMessage))]
    public class OnDeviceCcSendDtmfDigitsResponseSuccess : OnDeviceCallControlMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcSendDtmfDigitsResponseSuccess));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcSendDtmfDigitsResponseSuccess(identity, data);
        }
        
        protected OnDeviceCcSendDtmfDigitsResponseSuccess (MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [DisplayName("CC Hangup Response Failure")]
    [Message(MessageIdentity.ON_DEVICE_CC_HANGUP_RESPONSE_FAILURE)]
    [ParentMessage(new byte[] {19, 3}, typeof(OnDeviceCallControlMessage))]
    public class OnDeviceCcHangupResponseFailure : OnDeviceCallControlMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcHangupResponseFailure));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcHangupResponseFailure(identity, data);
        }
        
        protected OnDeviceCcHangupResponseFailure (MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}

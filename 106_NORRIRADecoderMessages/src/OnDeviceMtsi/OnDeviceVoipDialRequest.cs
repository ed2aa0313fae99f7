namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.OnDeviceCommon;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// The VoipDialRequest message requests that the device originate a voice call.<p>
    /// This message is extracted from the MTSI message chain, located in the Application
    /// Layer.</p>
    /// <p>- SignalingType:OnDevice</p>
    /// <p>- Modes:all</p>
    /// <p>- FormatType:Binary</p>
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("VoIP Dial Request")]
    [MessageAttribute(MessageIdentity.OnDeviceVoipDialRequest)]
    [ParentMessageAttribute(new byte[] {
                17,
                1}, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceVoipDialRequest : OnDeviceMtsiMessage
    {
        
        private byte m_phoneNumberLength;
        
        private IeAsciiString_NullTerminated m_optionalPhoneNumber;
        
        private OnDeviceAudioCodec m_audioCodec;
        
        private IeAudioCodecRateAmrNb m_optionalAudioCodecRateAmrNb;
        
        private IeAudioCodecRateAmrWb m_optionalAudioCodecRateAmrWb;
        
        private IeAudioCodecRateEvrcB m_optionalAudioCodecRateEvrcB;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceVoipDialRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceVoipDialRequest(identity, data);
        }
        
        protected OnDeviceVoipDialRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// If the "Optional Phone Number" is included, this variable designates its length.
        /// </summary>
        public byte PhoneNumberLength
        {
            get
            {
                return this.m_phoneNumberLength;
            }
            internal set
            {
                this.m_phoneNumberLength = value;
            }
        }
        
        /// <summary>
        /// A null-terminated string containing the phone number to dial.<p> This field is
        /// required when originating a call with SIP; it should be omitted for Push to Talk calls
        /// over iDEN. As indicated by the "Phone Number Length" field, and if present, this field
        /// must not exceed 255 bytes, including the required single-byte null terminator.
        /// </p>
        /// </summary>
        public IeAsciiString_NullTerminated OptionalPhoneNumber
        {
            get
            {
                return this.m_optionalPhoneNumber;
            }
            internal set
            {
                this.m_optionalPhoneNumber = value;
            }
        }
        
        /// <summary>
        /// Used to denote which IE (controller for the remainder of the message) to be used.
        /// </summary>
        public OnDeviceAudioCodec AudioCodec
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
        /// AMR-NB codec information element.<p> This field is used only if the device supports
        /// AMR-NB.</p><p> If this field is implicitly parsed but it's not supported, it should
        /// then parse as Audio Codec RateAMR_WB or EVRC-B, depending on whether the device supports
        /// compressed buffers compatible with these Audio Profiles.</p>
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
        /// Audio Codec RateAMR_WB information element.<p> This field is used only if the device
        /// supports AMR-WB.</p><p> This field cannot be implicity parsed, it must be explicitly
        /// parsed.</p>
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
        /// OptionalAudioCodecRateEvrcB.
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
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.PhoneNumberLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.PhoneNumberLength > 0))
            {
                IeAsciiString_NullTerminated iAsciiString_NullTerminated = new IeAsciiString_NullTerminated();
                iAsciiString_NullTerminated.Decode(frame, cursor, context);
                this.OptionalPhoneNumber = iAsciiString_NullTerminated;
            }
            int audioCodecInt = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (ushort)(8))));
            this.AudioCodec = ((OnDeviceAudioCodec)(audioCodecInt));
            if ((this.AudioCodec == OnDeviceAudioCodec.AmrNb))
            {
                IeAudioCodecRateAmrNb iAudioCodecRateAmrNb = new IeAudioCodecRateAmrNb();
                iAudioCodecRateAmrNb.Decode(frame, cursor, context);
                this.OptionalAudioCodecRateAmrNb = iAudioCodecRateAmrNb;
                return;
            }
            if ((this.AudioCodec == OnDeviceAudioCodec.AmrWb))
            {
                IeAudioCodecRateAmrWb iAudioCodecRateAmrWb = new IeAudioCodecRateAmrWb();
                iAudioCodecRateAmrWb.Decode(frame, cursor, context);
                this.OptionalAudioCodecRateAmrWb = iAudioCodecRateAmrWb;
                return;
            }
            if ((this.AudioCodec == OnDeviceAudioCodec.EvrcB))
            {
                IeAudioCodecRateEvrcB iAudioCodecRateEvrc = new IeAudioCodecRateEvrcB();
                iAudioCodecRateEvrc.Decode(frame, cursor, context);
                this.OptionalAudioCodecRateEvrcB = iAudioCodecRateEvrc;
                return;
            }
            cursor.Move(16);
        }
    }
}

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.OnDeviceCommon;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [ParentMessageAttribute(new byte[] { 27, 3 }, typeof(OnDeviceMtsiMessage))]
    [DisplayName("Query Audio Play Capabilities Response Failure")]
    [MessageAttribute(MessageIdentity.OnDeviceMtsi_QueryAudioPlayCapabilitiesResponseFailure)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class OnDeviceQueryAudioPlayCapabilitiesResponseFailure : OnDeviceMtsiMessage
    {
        // ************************************************************************
        // * Message creation method declarations
        // ************************************************************************
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryAudioPlayCapabilitiesResponseFailure));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryAudioPlayCapabilitiesResponseFailure(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [DisplayName("Digital Audio Play Response Success")]
    [MessageAttribute(MessageIdentity.OnDeviceMtsi_DigitalAudioPlayResponseSuccess)]
    [ParentMessageAttribute(new byte[] { 25, 2 }, typeof(OnDeviceMtsiMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceDigitalAudioPlayResponseSuccess : OnDeviceMtsiMessage
    {
        // ************************************************************************
        // * Message creation method declarations
        // ************************************************************************
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDigitalAudioPlayResponseSuccess));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceDigitalAudioPlayResponseSuccess(identity, data);
        }

        protected OnDeviceDigitalAudioPlayResponseSuccess(MessageIdentity identity, Frame data) : base(identity, data) {}

        /// <summary>
        /// Description of field ErrorCause.
        /// </summary> 
        private DigitalAudioPlayErrorCause m_ErrorCause;
        /// <summary>
        /// Description of field ErrorCause.
        /// </summary> 
        public DigitalAudioPlayErrorCause ErrorCause
        {
            get
            {
                return m_ErrorCause;
            }
            internal set
            {
                m_ErrorCause = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int myVal;
            myVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ErrorCause = (DigitalAudioPlayErrorCause)myVal;
        }
    }

    [Serializable]
    [ParentMessageAttribute(new byte[] { 22, 3 }, typeof(OnDeviceMtsiMessage))]
    [MessageAttribute(MessageIdentity.OnDeviceMtsi_QueryAudioCodecResponseFailure)]
    [DisplayName("Query Audio Codec Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQueryAudioCodecResponseFailure : OnDeviceMtsiMessage
    {
        // ************************************************************************
        // * Message creation method declarations
        // ************************************************************************
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryAudioCodecResponseFailure));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryAudioCodecResponseFailure(identity, data);
        }

        protected OnDeviceQueryAudioCodecResponseFailure(MessageIdentity identity, Frame data) : base(identity, data) {}

        /// <summary>
        /// Description of field CodecArrayLength.
        /// </summary> 
        private byte m_CodecArrayLength;
        /// <summary>
        /// Description of field CodecArrayElement.
        /// </summary> 
        private ReadOnlyCollection<CodecArrayElement> m_CodecArray;
        /// <summary>
        /// Description of field CodecArrayLength.
        /// </summary> 
        public byte CodecArrayLength
        {
            get
            {
                return m_CodecArrayLength;
            }
            internal set
            {
                m_CodecArrayLength = value;
            }
        }
        /// <summary>
        /// Description of field CodecArrayElement.
        /// </summary> 
        public ReadOnlyCollection<CodecArrayElement> CodecArray
        {
            get
            {
                if (m_CodecArray == null)
                {
                    m_CodecArray = new ReadOnlyCollection<CodecArrayElement>(new List<CodecArrayElement>());
                }
                return m_CodecArray;
            }
            internal set
            {
                m_CodecArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            CodecArrayLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<CodecArrayElement> myArray = new List<CodecArrayElement>();
            for (int i = 0; i < CodecArrayLength && cursor.BitsLeft > 0; i++)
            {
                CodecArrayElement entry = new CodecArrayElement();
                entry.Decode(frame, cursor, context);

                myArray.Add(entry);
            }

            CodecArray = new ReadOnlyCollection<CodecArrayElement>(myArray);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CodecArrayElement
        {
            /// <summary>
            /// Description of field AudioCodec.
            /// </summary> 
            private OnDeviceAudioCodec m_AudioCodec;
            /// <summary>
            /// Description of field OptionalAudioCodecRateAmrNb.
            /// </summary> 
            private IeAudioCodecRateAmrNb m_OptionalAudioCodecRateAmrNb;
            /// <summary>
            /// Description of field OptionalAudioCodecRateAmrWb.
            /// </summary> 
            private IeAudioCodecRateAmrWb m_OptionalAudioCodecRateAmrWb;
            /// <summary>
            /// Description of field OptionalAudioCodecRateEvrcB.
            /// </summary> 
            private IeAudioCodecRateEvrcB m_OptionalAudioCodecRateEvrcB;
            /// <summary>
            /// Description of field AudioCodec.
            /// </summary> 
            public OnDeviceAudioCodec AudioCodec
            {
                get
                {
                    return m_AudioCodec;
                }
                internal set
                {
                    m_AudioCodec = value;
                }
            }
            /// <summary>
            /// Description of field OptionalAudioCodecRateAmrNb.
            /// </summary> 
            public IeAudioCodecRateAmrNb OptionalAudioCodecRateAmrNb
            {
                get
                {
                    return m_OptionalAudioCodecRateAmrNb;
                }
                internal set
                {
                    m_OptionalAudioCodecRateAmrNb = value;
                }
            }
            /// <summary>
            /// Description of field OptionalAudioCodecRateAmrWb.
            /// </summary> 
            public IeAudioCodecRateAmrWb OptionalAudioCodecRateAmrWb
            {
                get
                {
                    return m_OptionalAudioCodecRateAmrWb;
                }
                internal set
                {
                    m_OptionalAudioCodecRateAmrWb = value;
                }
            }
            /// <summary>
            /// Description of field OptionalAudioCodecRateEvrcB.
            /// </summary> 
            public IeAudioCodecRateEvrcB OptionalAudioCodecRateEvrcB
            {
                get
                {
                    return m_OptionalAudioCodecRateEvrcB;
                }
                internal set
                {
                    m_OptionalAudioCodecRateEvrcB = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int myVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                AudioCodec = (OnDeviceAudioCodec)myVal;
                if (AudioCodec == OnDeviceAudioCodec.AmrNb)
                {
                    IeAudioCodecRateAmrNb localObject = new IeAudioCodecRateAmrNb();
                    localObject.Decode(frame, cursor, context);
                    OptionalAudioCodecRateAmrNb = localObject;
                    return;
                }
                if (AudioCodec == OnDeviceAudioCodec.AmrWb)
                {
                    IeAudioCodecRateAmrWb localObject = new IeAudioCodecRateAmrWb();
                    localObject.Decode(frame, cursor, context);
                    OptionalAudioCodecRateAmrWb = localObject;
                    return;
                }
                if (AudioCodec == OnDeviceAudioCodec.EvrcB)
                {
                    IeAudioCodecRateEvrcB localObject = new IeAudioCodecRateEvrcB();
                    localObject.Decode(frame, cursor, context);
                    OptionalAudioCodecRateEvrcB = localObject;
                    return;
                }
                cursor.Move(16);
            }
        }
    }

    [Serializable]
    [ParentMessageAttribute(new byte[] { 19, 4 }, typeof(OnDeviceMtsiMessage))]
    [MessagePathAttribute("Mode Reports;OnDevice;Mtsi")]
    [MessageAttribute(MessageIdentity.OnDeviceMtsi_RtcpSignaling)]
    [DisplayName("RTCP Signaling")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceRtcpSignaling : OnDeviceMtsiMessage
    {
        // ************************************************************************
        // * Message creation method declarations
        // ************************************************************************
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceRtcpSignaling));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceRtcpSignaling(identity, data);
        }

        protected OnDeviceRtcpSignaling(MessageIdentity identity, Frame data) : base(identity, data) {}

        /// <summary>
        /// Description of field MtsiDirection.
        /// </summary> 
        private MtsiDirection m_MtsiDirection;
        /// <summary>
        /// Description of field MessageLength.
        /// </summary> 
        private ushort m_MessageLength;
        /// <summary>
        /// Description of field RtcpMessageArray.
        /// </summary> 
        private ReadOnlyCollection<byte> m_RtcpMessageArray;
        /// <summary>
        /// Description of field MtsiDirection.
        /// </summary> 
        public MtsiDirection MtsiDirection
        {
            get
            {
                return m_MtsiDirection;
            }
            internal set
            {
                m_MtsiDirection = value;
            }
        }
        /// <summary>
        /// Description of field MessageLength.
        /// </summary> 
        public ushort MessageLength
        {
            get
            {
                return m_MessageLength;
            }
            internal set
            {
                m_MessageLength = value;
            }
        }
        /// <summary>
        /// Description of field RtcpMessageArray.
        /// </summary> 
        public ReadOnlyCollection<byte> RtcpMessageArray
        {
            get
            {
                if (m_RtcpMessageArray == null)
                {
                    m_RtcpMessageArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_RtcpMessageArray;
            }
            internal set
            {
                m_RtcpMessageArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int myVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            MtsiDirection = (MtsiDirection)myVal;
            MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int messageLength = MessageLength;
            messageLength = System.Math.Min(65536, messageLength);
            List<byte> myArray = new List<byte>(messageLength);
            for (int i = 0; i < 65536 && i < MessageLength; i++)
            {
                myArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            RtcpMessageArray = new ReadOnlyCollection<byte>(myArray);
        }
    }

    [Serializable]
    [MessageAttribute(MessageIdentity.OnDeviceMtsi_VoipAnswerResponseFailure)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 18, 3 }, typeof(OnDeviceMtsiMessage))]
    [DisplayName("VoIP Answer Response Failure")]
    public class OnDeviceVoipAnswerResponseFailure : OnDeviceMtsiMessage
    {
        // ************************************************************************
        // * Message creation method declarations
        // ************************************************************************
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceVoipAnswerResponseFailure));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceVoipAnswerResponseFailure(identity, data);
        }

        protected OnDeviceVoipAnswerResponseFailure(MessageIdentity identity, Frame data) : base(identity, data) {}

        /// <summary>
        /// Description of field ErrorCause.
        /// </summary> 
        private MtsiVoipAnswerResponseErrorCause m_ErrorCause;
        /// <summary>
        /// Description of field ErrorCause.
        /// </summary> 
        public MtsiVoipAnswerResponseErrorCause ErrorCause
        {
            get
            {
                return m_ErrorCause;
            }
            internal set
            {
                m_ErrorCause = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int myVal;
            myVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ErrorCause = (MtsiVoipAnswerResponseErrorCause)myVal;
        }
    }

    [Serializable]
    [DisplayName("Query Audio Play Capabilities Response Success")]
    [ParentMessageAttribute(new byte[] { 27, 2 }, typeof(OnDeviceMtsiMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.OnDeviceMtsi_QueryAudioPlayCapabilitiesResponseSuccess)]
    public class OnDeviceQueryAudioPlayCapabilitiesResponseSuccess : OnDeviceMtsiMessage
    {
        // ************************************************************************
        // * Message creation method declarations
        // ************************************************************************
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryAudioPlayCapabilitiesResponseSuccess));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryAudioPlayCapabilitiesResponseSuccess(identity, data);
        }

        protected OnDeviceQueryAudioPlayCapabilitiesResponseSuccess(MessageIdentity identity, Frame data) : base(identity, data) {}

        /// <summary>
        /// Description of field CapabilitiesArrayLength.
        /// </summary> 
        private byte m_CapabilitiesArrayLength;
        /// <summary>
        /// Description of field CapabilitiesArrayElement.
        /// </summary> 
        private ReadOnlyCollection<MtsiAudioPlayFormatCode> m_CapabilitiesArray;
        /// <summary>
        /// Description of field CapabilitiesArrayLength.
        /// </summary> 
        public byte CapabilitiesArrayLength
        {
            get
            {
                return m_CapabilitiesArrayLength;
            }
            internal set
            {
                m_CapabilitiesArrayLength = value;
            }
        }
        /// <summary>
        /// Description of field CapabilitiesArrayElement.
        /// </summary> 
        public ReadOnlyCollection<MtsiAudioPlayFormatCode> CapabilitiesArray
        {
            get
            {
                if (m_CapabilitiesArray == null)
                {
                    m_CapabilitiesArray = new ReadOnlyCollection<MtsiAudioPlayFormatCode>(new List<MtsiAudioPlayFormatCode>());
                }
                return m_CapabilitiesArray;
            }
            internal set
            {
                m_CapabilitiesArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            CapabilitiesArrayLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int capabilitiesArrayLength = CapabilitiesArrayLength;
            capabilitiesArrayLength = System.Math.Min(256, capabilitiesArrayLength);
            List<MtsiAudioPlayFormatCode> myArray = new List<MtsiAudioPlayFormatCode>(capabilitiesArrayLength);
            for (int i = 0; i < 256 && i < CapabilitiesArrayLength; i++)
            {
                int myVal;
                myVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                myArray.Add((MtsiAudioPlayFormatCode)myVal);
            }

            CapabilitiesArray = new ReadOnlyCollection<MtsiAudioPlayFormatCode>(myArray);
        }
    }
}

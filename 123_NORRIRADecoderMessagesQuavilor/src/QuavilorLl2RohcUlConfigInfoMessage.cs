namespace NORRIRA.Decoder.Messages.Quavilor
{

    using System;

    using System.Collections.ObjectModel;

    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    using System.ComponentModel;

    using System.CodeDom.Compiler;

    #region Quavilor LTE L2 ROHC UL CONFIG INFO Message
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    [MessageAttribute(MessageIdentity.QuavilorLl2RohcUlConfigInfoMessage)]
    [ParentMessageAttribute(new byte[]
                {
                    0x02,
                    0x45
                }, typeof(QuavilorMessage))]
    [DisplayName("LTE L2 ROHC UL Config Info Message")]
    public class QuavilorLl2RohcUlConfigInfoMessage : QuavilorMessage
    {
        private ReadOnlyCollection<UlCompressorParametersElement> m_ulCompressorParameters;
        private IeTimestamp m_timestamp;
        private UInt32 m_compressorParameterNum;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager,
                data,
                typeof(QuavilorLl2RohcUlConfigInfoMessage));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2RohcUlConfigInfoMessage(identity, data);
        }

        protected QuavilorLl2RohcUlConfigInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IeTimestamp Timestamp
        {
            get
            {
                return m_timestamp;
            }
            internal set
            {
                m_timestamp = value;
            }
        }
        public UInt32 CompressorParameterNum
        {
            get
            {
                return m_compressorParameterNum;
            }
            internal set
            {
                m_compressorParameterNum = value;
            }
        }
        public ReadOnlyCollection<UlCompressorParametersElement> UlCompressorParameters
        {
            get
            {
                if (m_ulCompressorParameters == null)
                {
                    m_ulCompressorParameters = new ReadOnlyCollection<UlCompressorParametersElement>(new List<UlCompressorParametersElement>());
                }
                return m_ulCompressorParameters;
            }
            internal set
            {
                m_ulCompressorParameters = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTimestamp timestamp = new IeTimestamp();
            timestamp.Decode(frame, cursor, context);
            Timestamp = timestamp;
            CompressorParameterNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (CompressorParameterNum > 32)
            {
                context.AddRangeFaultWarning("CompressorParameterNum", CompressorParameterNum, @"Range", (cursor.BitPosition - 32), (cursor.BitPosition - 1));
            }
            List<UlCompressorParametersElement> ulCompressorParametersList = new List<UlCompressorParametersElement>(CompressorParameterNum > 32 ? 32 : (int)CompressorParameterNum);
            for (int index = 0; index < 32; index++)
            {
                if (index < CompressorParameterNum)
                {
                    UlCompressorParametersElement ulCompressorParametersInstance = new UlCompressorParametersElement();
                    ulCompressorParametersInstance.Decode(frame, cursor, context);
                    ulCompressorParametersList.Add(ulCompressorParametersInstance);
                    continue;
                }
                break;
            }
            UlCompressorParameters = new ReadOnlyCollection<UlCompressorParametersElement>(ulCompressorParametersList);
        }
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class UlCompressorParametersElement
        {
            private UInt32 m_rbId;
            private UInt16 m_contextId;
            private RohcProfileNumber m_profileNumber;
            private byte m_rohcMode;
            private byte m_rohcState;
            private UInt32 m_compressionFailPacketNumber;
            private UInt32 m_compressionPacketNumber;
            private UInt32 m_compressionRate;
            private UInt32 m_compressionThroughput;
            public UInt32 RbId
            {
                get
                {
                    return m_rbId;
                }
                internal set
                {
                    m_rbId = value;
                }
            }
            public UInt16 ContextId
            {
                get
                {
                    return m_contextId;
                }
                internal set
                {
                    m_contextId = value;
                }
            }
            public RohcProfileNumber ProfileNumber
            {
                get
                {
                    return m_profileNumber;
                }
                internal set
                {
                    m_profileNumber = value;
                }
            }
            public byte RohcMode
            {
                get
                {
                    return m_rohcMode;
                }
                internal set
                {
                    m_rohcMode = value;
                }
            }
            public byte RohcState
            {
                get
                {
                    return m_rohcState;
                }
                internal set
                {
                    m_rohcState = value;
                }
            }
            public UInt32 CompressionFailPacketNumber
            {
                get
                {
                    return m_compressionFailPacketNumber;
                }
                internal set
                {
                    m_compressionFailPacketNumber = value;
                }
            }
            public UInt32 CompressionPacketNumber
            {
                get
                {
                    return m_compressionPacketNumber;
                }
                internal set
                {
                    m_compressionPacketNumber = value;
                }
            }
            public UInt32 CompressionRate
            {
                get
                {
                    return m_compressionRate;
                }
                internal set
                {
                    m_compressionRate = value;
                }
            }
            public UInt32 CompressionThroughput
            {
                get
                {
                    return m_compressionThroughput;
                }
                internal set
                {
                    m_compressionThroughput = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RbId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                ContextId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                long profileNumber = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, (sizeof(uint) * 8));
                ProfileNumber = (RohcProfileNumber)profileNumber;
                RohcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RohcState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                CompressionFailPacketNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                CompressionPacketNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                CompressionRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                CompressionThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
    #endregion
}

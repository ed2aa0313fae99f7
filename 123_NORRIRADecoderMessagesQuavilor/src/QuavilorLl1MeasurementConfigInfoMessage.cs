namespace NORRIRA.Decoder.Messages.Quavilor
{

    using System;

    using NORRIRA.IdentityRepository;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    using System.ComponentModel;

    using System.CodeDom.Compiler;

    #region Quavilor LTE L1 MEASUREMENT CONFIG INFO Message
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    [MessageAttribute(MessageIdentity.QuavilorLl1MeasurementConfigInfoMessage)]
    [ParentMessageAttribute(new byte[]
                {
                    0x02,
                    0x18
                }, typeof(QuavilorMessage))]
    [DisplayName("LTE L1 Measurement Config Info Message")]
    public class QuavilorLl1MeasurementConfigInfoMessage : QuavilorMessage
    {
        private IeTimestamp m_timestamp;
        private UInt32 m_sMeasure;
        private UInt16 m_gapPattern;
        private UInt16 m_gapStartSfn;
        private UInt16 m_gapStartSubframe;
        private UInt32 m_eutraQuantity;
        private UInt16 m_eutraFcRsrp;
        private UInt16 m_eutraFcRsrq;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager,
                data,
                typeof(QuavilorLl1MeasurementConfigInfoMessage));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl1MeasurementConfigInfoMessage(identity, data);
        }

        protected QuavilorLl1MeasurementConfigInfoMessage(MessageIdentity identity, Frame data)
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
        public UInt32 SMeasure
        {
            get
            {
                return m_sMeasure;
            }
            internal set
            {
                m_sMeasure = value;
            }
        }
        public UInt16 GapPattern
        {
            get
            {
                return m_gapPattern;
            }
            internal set
            {
                m_gapPattern = value;
            }
        }
        public UInt16 GapStartSfn
        {
            get
            {
                return m_gapStartSfn;
            }
            internal set
            {
                m_gapStartSfn = value;
            }
        }
        public UInt16 GapStartSubframe
        {
            get
            {
                return m_gapStartSubframe;
            }
            internal set
            {
                m_gapStartSubframe = value;
            }
        }
        public UInt32 EutraQuantity
        {
            get
            {
                return m_eutraQuantity;
            }
            internal set
            {
                m_eutraQuantity = value;
            }
        }
        public UInt16 EutraFcRsrp
        {
            get
            {
                return m_eutraFcRsrp;
            }
            internal set
            {
                m_eutraFcRsrp = value;
            }
        }
        public UInt16 EutraFcRsrq
        {
            get
            {
                return m_eutraFcRsrq;
            }
            internal set
            {
                m_eutraFcRsrq = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTimestamp timestamp = new IeTimestamp();
            timestamp.Decode(frame, cursor, context);
            Timestamp = timestamp;
            SMeasure = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            GapPattern = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            GapStartSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            GapStartSubframe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            EutraQuantity = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            EutraFcRsrp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            EutraFcRsrq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
    #endregion
}

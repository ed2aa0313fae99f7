namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// RtchOriginationContinuation
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessageAttribute(MessageIdentity.CdmaRtchReverseBcch_OriginationContinuation45)]
    [ParentMessage(0x09, typeof(Layer3RtchMessage))]
    [DisplayName("Origination Continuation")]
    public class RtchOriginationContinuation : Layer3RtchMessage
    {
        private ReadOnlyCollection<ContentElement> m_content;
        private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
        private IeOriginationContinuation_DigitData m_digitData;
        private IeConditionalCrc16Bits m_crc;

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchOriginationContinuation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RtchOriginationContinuation(identity, data);
        }

        protected RtchOriginationContinuation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// layer2Block 
        /// </summary>
        public IeConditionalCdmaLayer2RtchHeader layer2Block
        {
            get { return m_layer2Block; }
            internal set { m_layer2Block = value; }
        }

        /// <summary>
        /// digitData 
        /// </summary>
        public IeOriginationContinuation_DigitData digitData
        {
            get { return m_digitData; }
            internal set { m_digitData = value; }
        }

        public ReadOnlyCollection<ContentElement> Content
        {
            get { if (null == m_content) { m_content = new ReadOnlyCollection<ContentElement>(new List<ContentElement>()); } return m_content; }
            internal set { m_content = value; }
        }

        /// <summary>
        /// CRC 
        /// </summary>
        public IeConditionalCrc16Bits CRC
        {
            get { return m_crc; }
            internal set { m_crc = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
                IeConditionalCdmaLayer2RtchHeader FTL_1 = (new IeConditionalCdmaLayer2RtchHeader());
                FTL_1.Decode(frame, cursor, context);
                layer2Block = FTL_1;

                IeOriginationContinuation_DigitData FTL_2 = (new IeOriginationContinuation_DigitData());
                FTL_2.Decode(frame, cursor, context);
                digitData = FTL_2;

                const int FTLLoopLimit_1 = (int)(1024);
                List<ContentElement> FTLList_1 = new List<ContentElement>(FTLLoopLimit_1);
                for (int FTLLoopCounter_1 = 0; ((FTLLoopCounter_1 < FTLLoopLimit_1) && (cursor.BitsLeft >= 22)); FTLLoopCounter_1++)
                {
                    int FTLBitMark_1 = cursor.BitPosition;
                    try
                    {
                        ContentElement FTL_3 = new ContentElement();
                        FTL_3.Decode(frame, cursor, context);
                        FTLList_1.Add(FTL_3);
                    }
                    catch (System.InvalidOperationException)
                    {
                        cursor.BitPosition = FTLBitMark_1;
                        break;
                    }
                }
                Content = new ReadOnlyCollection<ContentElement>(FTLList_1);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeConditionalCrc16Bits FTL_4 = (new IeConditionalCrc16Bits());
            FTL_4.Decode(frame, cursor, context);
            CRC = FTL_4;
        }

        /// <summary>
        /// RtchOriginationContinuation::ContentElement
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class ContentElement
        {
            private byte m_recordType;
            private byte m_recordLen;
            private IeInformationRecords m_informationRecords;

            /// <summary>
            /// RECORD_TYPE 
            /// </summary>
            public byte RECORD_TYPE
            {
                get { return m_recordType; }
                internal set { m_recordType = value; }
            }

            /// <summary>
            /// RECORD_LEN 
            /// </summary>
            public byte RECORD_LEN
            {
                get { return m_recordLen; }
                internal set { m_recordLen = value; }
            }

            public IeInformationRecords InformationRecords
            {
                get { return m_informationRecords; }
                internal set { m_informationRecords = value; }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                checked
                {
                    RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    IeInformationRecords FTL_2 = new IeInformationRecords();
                    FTL_2.Decode(frame, cursor, context, RECORD_TYPE, RECORD_LEN);
                    InformationRecords = FTL_2;
                }
            }
        }
    }
}

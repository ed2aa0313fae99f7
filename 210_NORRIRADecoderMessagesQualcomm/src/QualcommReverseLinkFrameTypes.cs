using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using IeInt64 = System.Int64;
using IeInt32 = System.Int32;
using IeInt16 = System.Int16;
using IeInt8 = System.SByte;
using IeUint64 = System.UInt64;
using IeUint32 = System.UInt32;
using IeUint16 = System.UInt16;
using IeUint8 = System.Byte;
using IeFloat32 = System.Single;
using IeFloat64 = System.Double;
using IeByteArray = byte[];
using IeCharSequence = byte[];
namespace NORRIRA.Decoder.Messages.Qualcomm
{

    [Message(QualcommCdmaMessageIdentity.QUALCOMM_REVERSE_LINK_FRAME_TYPES)]
    [DisplayName("Reverse Link Frame Types")]
    [ParentMessage(0x102A, typeof(QualcommCdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommReverseLinkFrameTypes : QualcommCdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeQ_LinkFrameTypes_SubRecord> m_subRecords;
        private IeUint8 dgf;    //FRAME_OFFSET
        private IeUint16 dgg;    //SERVICE_OPTION
        private IeReverseChannelRadioConfiguration dgh;    //REV_CH_RC
        private IeUint8 dgi;    //SUB_RECORD_CNT
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommReverseLinkFrameTypes));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommReverseLinkFrameTypes(identity, data);
        }
        protected QualcommReverseLinkFrameTypes(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IeUint8 FRAME_OFFSET
        {
            get
            {
                return dgf;
            }
            internal set
            {
                dgf = value;
            }
        }
        public IeUint16 SERVICE_OPTION
        {
            get
            {
                return dgg;
            }
            internal set
            {
                dgg = value;
            }
        }
        public IeReverseChannelRadioConfiguration REV_CH_RC
        {
            get
            {
                return dgh;
            }
            internal set
            {
                dgh = value;
            }
        }
        public IeUint8 SUB_RECORD_CNT
        {
            get
            {
                return dgi;
            }
            internal set
            {
                dgi = value;
            }
        }
        public ReadOnlyCollection<IeQ_LinkFrameTypes_SubRecord> SubRecords
        {
            get
            {
                if (m_subRecords == null)
                {
                    m_subRecords = new ReadOnlyCollection<IeQ_LinkFrameTypes_SubRecord>(new List<IeQ_LinkFrameTypes_SubRecord>());
                }
                return m_subRecords;
            }
            internal set
            {
                m_subRecords = value;
            }
        }
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            FRAME_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SERVICE_OPTION = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeReverseChannelRadioConfiguration reverseChannelRadioConfiguration = new IeReverseChannelRadioConfiguration();
            reverseChannelRadioConfiguration.Decode(frame, cursor, context);
            REV_CH_RC = reverseChannelRadioConfiguration;
            SUB_RECORD_CNT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int capacity = SUB_RECORD_CNT > 256 ? 256 : SUB_RECORD_CNT;
            List<IeQ_LinkFrameTypes_SubRecord> subRecordList = new List<IeQ_LinkFrameTypes_SubRecord>(capacity);
            for (int iteration = 0; iteration < 256 && iteration < SUB_RECORD_CNT; iteration++)
            {
                IeQ_LinkFrameTypes_SubRecord subRecord = new IeQ_LinkFrameTypes_SubRecord();
                subRecord.Decode(frame, cursor, context);
                subRecordList.Add(subRecord);
            }
            SubRecords = new ReadOnlyCollection<IeQ_LinkFrameTypes_SubRecord>(subRecordList);
        }
    }
}

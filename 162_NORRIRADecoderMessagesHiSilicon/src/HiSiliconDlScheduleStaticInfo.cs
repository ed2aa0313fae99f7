using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a DL Schedule Static Info message (1 definition(s)).
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HisiliconMsgDlScheduleStaticInfo)]
    [DisplayName("DL Schedule Static Info")]
    [ParentMessage(784, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconDlScheduleStaticInfo : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Message identification routine.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDlScheduleStaticInfo));
        }
    
        /// <summary>
        /// Message creation routine.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDlScheduleStaticInfo(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDlScheduleStaticInfo class.
        /// </summary>
        protected HiSiliconDlScheduleStaticInfo(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// The MessageId.
        /// </summary>
        public uint MessageId
        {
            get { return this.m_messageId; }
            internal set { this.m_messageId = value; }
        }
        
        /// <summary>
        /// The Code0McsCount.
        /// </summary>
        public ReadOnlyCollection<ushort> Code0McsCount
        {
            get
            {
                if (m_code0McsCount == null)
                    m_code0McsCount = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_code0McsCount;
            }
            internal set { m_code0McsCount = value; }
        }
        
        /// <summary>
        /// The Code0ModCount.
        /// </summary>
        public IeModulationCount Code0ModCount
        {
            get { return this.m_code0ModCount; }
            internal set { this.m_code0ModCount = value; }
        }

        /// <summary>
        /// The Code1McsCount.
        /// </summary>
        public ReadOnlyCollection<ushort> Code1McsCount
        {
            get
            {
                if (m_code1McsCount == null)
                    m_code1McsCount = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_code1McsCount;
            }
            internal set { m_code1McsCount = value; }
        }
        
        /// <summary>
        /// The Code1ModCount.
        /// </summary>
        public IeModulationCount Code1ModCount
        {
            get { return this.m_code1ModCount; }
            internal set { this.m_code1ModCount = value; }
        }
        
        /// <summary>
        /// The Slot0PrbNum.
        /// </summary>
        public ReadOnlyCollection<ushort> Slot0PrbNum
        {
            get
            {
                if (m_slot0PrbNum == null)
                    m_slot0PrbNum = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_slot0PrbNum;
            }
            internal set { m_slot0PrbNum = value; }
        }
        
        /// <summary>
        /// The Slot1PrbNum.
        /// </summary>
        public ReadOnlyCollection<ushort> Slot1PrbNum
        {
            get
            {
                if (m_slot1PrbNum == null)
                    m_slot1PrbNum = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_slot1PrbNum;
            }
            internal set { m_slot1PrbNum = value; }
        }
        
        /// <summary>
        /// The VrbNum.
        /// </summary>
        public ReadOnlyCollection<ushort> VrbNum
        {
            get
            {
                if (m_vrbNum == null)
                    m_vrbNum = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_vrbNum;
            }
            internal set { m_vrbNum = value; }
        }
        
        private ReadOnlyCollection<ushort> m_code0McsCount;
        private ReadOnlyCollection<ushort> m_code1McsCount;
        private ReadOnlyCollection<ushort> m_slot0PrbNum;
        private ReadOnlyCollection<ushort> m_slot1PrbNum;
        private ReadOnlyCollection<ushort> m_vrbNum;
        private uint m_messageId;
        private IeModulationCount m_code0ModCount;
        private IeModulationCount m_code1ModCount;
        
        /// <summary>
        /// The decoding routine.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            List<ushort> m_code0McsCount = new List<ushort>(32);
            for (int i = 0; i < 32; i++)
                m_code0McsCount.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            this.Code0McsCount = new ReadOnlyCollection<ushort>(m_code0McsCount);
            var m_code0ModCount = new IeModulationCount();
            m_code0ModCount.Decode(frame, cursor, context);
            this.Code0ModCount = m_code0ModCount;
            List<ushort> m_code1McsCount = new List<ushort>(32);
            for (int i = 0; i < 32; i++)
                m_code1McsCount.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            this.Code1McsCount = new ReadOnlyCollection<ushort>(m_code1McsCount);
            var m_code1ModCount = new IeModulationCount();
            m_code1ModCount.Decode(frame, cursor, context);
            this.Code1ModCount = m_code1ModCount;
            List<ushort> m_slot0PrbNum = new List<ushort>(100);
            for (int i = 0; i < 100; i++)
                m_slot0PrbNum.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            this.Slot0PrbNum = new ReadOnlyCollection<ushort>(m_slot0PrbNum);
            List<ushort> m_slot1PrbNum = new List<ushort>(100);
            for (int i = 0; i < 100; i++)
                m_slot1PrbNum.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            this.Slot1PrbNum = new ReadOnlyCollection<ushort>(m_slot1PrbNum);
            List<ushort> m_vrbNum = new List<ushort>(100);
            for (int i = 0; i < 100; i++)
                m_vrbNum.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            this.VrbNum = new ReadOnlyCollection<ushort>(m_vrbNum);
        }
        
    }
}

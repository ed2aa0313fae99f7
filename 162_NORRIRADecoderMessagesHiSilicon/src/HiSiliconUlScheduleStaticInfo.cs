using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.HiSilicon {

    /// <summary>
    /// UL Schedule Static Info 
    /// </summary>
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessage(783, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("UL Schedule Static Info")]
    [Message((MessageIdentity)65390)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUlScheduleStaticInfo : HiSiliconReportedDataMessage {

        ReadOnlyCollection<ushort> m_ulMcsCount;
        ReadOnlyCollection<ushort> m_slot0PrbNum;
        ReadOnlyCollection<ushort> m_slot1PrbNum;
        ReadOnlyCollection<ushort> m_vrbNum;

        uint m_messageId;

        IeModulationCount m_modulationCount;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUlScheduleStaticInfo));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconUlScheduleStaticInfo(identity, data);
        }

        protected HiSiliconUlScheduleStaticInfo(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }

        public uint MessageId { get { return m_messageId; } internal set { m_messageId = value; } }

        public ReadOnlyCollection<ushort> UlMcsCount {
            get {
                if (m_ulMcsCount == null) {
                    m_ulMcsCount = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_ulMcsCount;
            }
            internal set { m_ulMcsCount = value; }
        }
        public ReadOnlyCollection<ushort> Slot0PrbNum {
            get {
                if (m_slot0PrbNum == null) {
                    m_slot0PrbNum = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_slot0PrbNum;
            }
            internal set { m_slot0PrbNum = value; }
        }
        public ReadOnlyCollection<ushort> Slot1PrbNum {
            get {
                if (m_slot1PrbNum == null) {
                    m_slot1PrbNum = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_slot1PrbNum;
            }
            internal set { m_slot1PrbNum = value; }
        }
        public ReadOnlyCollection<ushort> VrbNum {
            get {
                if (m_vrbNum == null) {
                    m_vrbNum = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_vrbNum;
            }
            internal set { m_vrbNum = value; }
        }

        public IeModulationCount ModulationCount { get { return m_modulationCount; } internal set { m_modulationCount = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            {
                var values = new List<ushort>(32);
                for (int i = 0; i < 32; i++) {
                    values.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                UlMcsCount = new ReadOnlyCollection<ushort>(values);
            }
            {
                var modulationCount = new IeModulationCount();
                modulationCount.Decode(frame, cursor, context);
                ModulationCount = modulationCount;
            }
            {
                var values = new List<ushort>(100);
                for (int i = 0; i < 100; i++) {
                    values.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                Slot0PrbNum = new ReadOnlyCollection<ushort>(values);
            }
            {
                var values = new List<ushort>(100);
                for (int i = 0; i < 100; i++) {
                    values.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                Slot1PrbNum = new ReadOnlyCollection<ushort>(values);
            }
            {
                var values = new List<ushort>(100);
                for (int i = 0; i < 100; i++) {
                    values.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                VrbNum = new ReadOnlyCollection<ushort>(values);
            }
        }
    }
}

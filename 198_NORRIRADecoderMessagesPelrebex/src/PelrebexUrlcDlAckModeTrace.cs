using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
    [Serializable]
    [ParentMessageAttribute(new ushort[]{239, 11}, typeof(PelrebexDtmDmFrame))]
    [MessageAttribute((IdentityRepository.MessageIdentity)0x9A11)]
    [DisplayName("UMTS RLC DL AM History")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexUrlcDlAckModeTrace : PelrebexDtmDmFrame
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexUrlcDlAckModeTrace));
        }
        protected new static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PelrebexUrlcDlAckModeTrace(identity, data);
        }
        protected PelrebexUrlcDlAckModeTrace(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        private ushort m_rbId;
        public ushort rbId
        {
            get { return m_rbId; }
            internal set { m_rbId = value; }
        }
        private uint m_rxPduCount;
        public uint rxPduCount
        {
            get { return m_rxPduCount; }
            internal set { m_rxPduCount = value; }
        }
        private uint m_dataPduCount;
        public uint dataPduCount
        {
            get { return m_dataPduCount; }
            internal set { m_dataPduCount = value; }
        }
        private uint m_ctrPduCount;
        public uint ctrPduCount
        {
            get { return m_ctrPduCount; }
            internal set { m_ctrPduCount = value; }
        }
        private uint m_piggyStatusCount;
        public uint piggyStatusCount
        {
            get { return m_piggyStatusCount; }
            internal set { m_piggyStatusCount = value; }
        }
        private uint m_missingPduCount;
        public uint missingPduCount
        {
            get { return m_missingPduCount; }
            internal set { m_missingPduCount = value; }
        }
        private uint m_duplicatedPduCount;
        public uint duplicatedPduCount
        {
            get { return m_duplicatedPduCount; }
            internal set { m_duplicatedPduCount = value; }
        }
        private uint m_outOfWindowPduCount;
        public uint outOfWindowPduCount
        {
            get { return m_outOfWindowPduCount; }
            internal set { m_outOfWindowPduCount = value; }
        }
        private uint m_ignoredPduCount;
        public uint ignoredPduCount
        {
            get { return m_ignoredPduCount; }
            internal set { m_ignoredPduCount = value; }
        }
        private uint m_pollCount;
        public uint pollCount
        {
            get { return m_pollCount; }
            internal set { m_pollCount = value; }
        }
        private uint m_sduDeliveredCount;
        public uint sduDeliveredCount
        {
            get { return m_sduDeliveredCount; }
            internal set { m_sduDeliveredCount = value; }
        }
        private uint m_inputThroughputKbps;
        public uint inputThroughputKbps
        {
            get { return m_inputThroughputKbps; }
            internal set { m_inputThroughputKbps = value; }
        }
        private uint m_outputThroughputKbps;
        public uint outputThroughputKbps
        {
            get { return m_outputThroughputKbps; }
            internal set { m_outputThroughputKbps = value; }
        }
        private uint m_rxNewDataByteCount;
        public uint rxNewDataByteCount
        {
            get { return m_rxNewDataByteCount; }
            internal set { m_rxNewDataByteCount = value; }
        }
        private uint m_reTxReqPduCount;
        public uint reTxReqPduCount
        {
            get { return m_reTxReqPduCount; }
            internal set { m_reTxReqPduCount = value; }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            rbId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            rxPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            dataPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ctrPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            piggyStatusCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            missingPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            duplicatedPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            outOfWindowPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ignoredPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            pollCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            sduDeliveredCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            inputThroughputKbps = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            outputThroughputKbps = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            rxNewDataByteCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            reTxReqPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}

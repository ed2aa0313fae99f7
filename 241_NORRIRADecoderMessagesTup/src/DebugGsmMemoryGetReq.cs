using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [Message(MessageIdentity.Tup_DBG_GSM_MEMORY_GET_REQ)]
    [ParentMessage(new byte[] { 0x0F, 0x06 }, typeof(GsmIframe))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DBG_GSM_MEMORY_GET_REQ")]
    public class DebugGsmMemoryGetReq: GsmIframe
    {
        #region DecoderFrameworkIntegration
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmMemoryGetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DebugGsmMemoryGetReq(identity, data);
        }
        #endregion //DecoderFrameworkIntegration

        protected DebugGsmMemoryGetReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private byte m_type;
        public byte Type
        {
            get { return m_type; }
            internal set { m_type = value; }
        }

        private uint m_address;
        public uint Address
        {
            get { return m_address; }
            internal set { m_address = value; }
        }

        private ushort m_memSize;
        public ushort MemSize
        {
            get { return m_memSize; }
            internal set { m_memSize = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Address = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            MemSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}

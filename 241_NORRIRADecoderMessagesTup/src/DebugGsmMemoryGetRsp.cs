using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [ParentMessage(new byte[]
    {
        15,
        134
    }, typeof(GsmIframe))]
    [Message(MessageIdentity.DebugGsmMemoryGetRsp)]
    [DisplayName("DBG_GSM_MEMORY_GET_RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class DebugGsmMemoryGetRsp : GsmIframe
    {
        protected DebugGsmMemoryGetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        private ReadOnlyCollection<byte> m_data;

        private IeGenericResponseResult m_result;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmMemoryGetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DebugGsmMemoryGetRsp(identity, data);
        }

        public IeGenericResponseResult result
        {
            get
            {
                return m_result;
            }

            internal set
            {
                m_result = value;
            }
        }

        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (m_data == null)
                {
                    m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_data;
            }

            internal set
            {
                m_data = value;
            }
        }

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult responseResult = new IeGenericResponseResult();
            responseResult.Decode(frame, cursor, context);
            result = responseResult;
            List<byte> bytes = new List<byte>(1020);
            for (int i = 0; i < 1020 && cursor.BitsLeft >= 8; i++)
            {
                bytes.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            Data = new ReadOnlyCollection<byte>(bytes);
        }
    }
}

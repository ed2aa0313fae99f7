using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.Tup 
{
        [Serializable]
        [Message(MessageIdentity.Tup_MMI_GSM_ENCRYPTION_CAPABILITY_GET_RSP)]
        [ParentMessage(new byte[] { 0x02, 0x86 }, typeof (GsmIframe))]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("MMI_GSM_ENCRYPTION_CAPABILITY_GET_RSP")]
        public class MmiGsmEncryptionCapabilityGetRsp: GsmIframe {
            protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof (MmiGsmEncryptionCapabilityGetRsp));
            }

            protected static Message CreateMessage(MessageIdentity identity, Frame data) {
                return new MmiGsmEncryptionCapabilityGetRsp(identity, data);
            }
            protected MmiGsmEncryptionCapabilityGetRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
            {
            }

            private IeGenericResponseResult m_result;
            public IeGenericResponseResult result
            {
                get { return m_result; }
                internal set { m_result = value; }
            }
            private byte m_capability;
            public byte capability
            {
                get { return m_capability; }
                internal set { m_capability = value; }
            }

            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);

                var resultTmp = new IeGenericResponseResult();
                resultTmp.Decode(frame, cursor, context);
                result = resultTmp;

                capability = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

        }
}

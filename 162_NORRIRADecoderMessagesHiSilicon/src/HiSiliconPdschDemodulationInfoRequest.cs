using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(65403), ParentMessage(541, typeof(HiSiliconCommandRequestMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages"), DisplayName("PDSCH Demodulation Info Request")]
    public class HiSiliconPdschDemodulationInfoRequest : HiSiliconCommandRequestMessage
    {
        private uint m_messageId;
        private StartSwitch16 m_startSwitch;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPdschDemodulationInfoRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconPdschDemodulationInfoRequest(identity, data);
        }

        protected HiSiliconPdschDemodulationInfoRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        public uint MessageId
        {
            get
            {
                return m_messageId;
            }

            internal set
            {
                m_messageId = value;
            }
        }

        public StartSwitch16 StartSwitch
        {
            get
            {
                return m_startSwitch;
            }

            internal set
            {
                m_startSwitch = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            {
                uint optionalTmp;
                optionalTmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                StartSwitch = (StartSwitch16)optionalTmp;
            }

            cursor.Move(16);
        }
    }
}

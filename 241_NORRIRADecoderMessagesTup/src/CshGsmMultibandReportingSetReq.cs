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
    [Message(MessageIdentity.Tup_CSH_GSM_MULTIBAND_REPORTING_SET_REQ)]
    [ParentMessage(new byte[] { 0x06, 0x01 }, typeof(GsmIframe))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CSH_GSM_MULTIBAND_REPORTING_SET_REQ")]
    public class CshGsmMultibandReportingSetReq : GsmIframe
    {
        #region DecoderFrameworkIntegration
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshGsmMultibandReportingSetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CshGsmMultibandReportingSetReq(identity, data);
        }
        #endregion //DecoderFrameworkIntegration

        protected CshGsmMultibandReportingSetReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private byte m_mod;
        public byte Mod
        {
            get { return m_mod; }
            internal set { m_mod = value; }
        }

        private byte m_value;
        public byte Value
        {
            get { return m_value; }
            internal set { m_value = value; }
        }

        private byte m_reserved;
        public byte Reserved
        {
            get { return m_reserved; }
            internal set { m_reserved = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Mod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }
}

using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// LTE LAS RRC LCH MCCH Message
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"LTE LAS RRC LCH MCCH Message")]
    [MessageAttribute((MessageIdentity)42528)]
    [ParentMessageAttribute(1022, typeof(TvpMessage))]
    public class TvpLteLasRrcLchMcchMessage : TvpMessage
    {
        private IeNasUplinkMessage m_optionalnasUplinkMessage;

        private IeNasdownlinkMessage m_optionalnasDownlinkMessage;

        private IeNasHeader m_optionalheader;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRrcLchMcchMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasRrcLchMcchMessage(identity, data);
        }

        protected TvpLteLasRrcLchMcchMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeNasUplinkMessage OptionalnasUplinkMessage
        {
            get
            {
                return m_optionalnasUplinkMessage;
            }
            internal set
            {
                m_optionalnasUplinkMessage = value;
            }
        }

        public IeNasdownlinkMessage OptionalnasDownlinkMessage
        {
            get
            {
                return m_optionalnasDownlinkMessage;
            }
            internal set
            {
                m_optionalnasDownlinkMessage = value;
            }
        }

        public IeNasHeader Optionalheader
        {
            get
            {
                return m_optionalheader;
            }
            internal set
            {
                m_optionalheader = value;
            }
        }

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool done = false;
            while (!done)
            {
                if (OptionalnasUplinkMessage == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IeNasUplinkMessage uplinkMessage = new IeNasUplinkMessage();
                    uplinkMessage.Decode(frame, cursor, context);
                    OptionalnasUplinkMessage = uplinkMessage;
                }
                else if (OptionalnasDownlinkMessage == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    IeNasdownlinkMessage downlinkMessage = new IeNasdownlinkMessage();
                    downlinkMessage.Decode(frame, cursor, context);
                    OptionalnasDownlinkMessage = downlinkMessage;
                }
                else if (Optionalheader == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
                {
                    IeNasHeader header = new IeNasHeader();
                    header.Decode(frame, cursor, context);
                    Optionalheader = header;
                }
                else
                {
                    done = true;
                }
            }
        }
    }
}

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
    /// E-RLC Control PDU
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"E-RLC Control PDU")]
    [MessageAttribute((MessageIdentity)42537)]
    [ParentMessageAttribute(1031, typeof(TvpMessage))]
    public class TvpLteLasRlcControlPdu : TvpMessage
    {
        private IeRawBitData m_optionalrlcControlPduUl;

        private IeRawBitData m_optionalrlcControlPduDl;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRlcControlPdu));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasRlcControlPdu(identity, data);
        }

        protected TvpLteLasRlcControlPdu(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeRawBitData OptionalrlcControlPduUl
        {
            get
            {
                return m_optionalrlcControlPduUl;
            }
            internal set
            {
                m_optionalrlcControlPduUl = value;
            }
        }

        public IeRawBitData OptionalrlcControlPduDl
        {
            get
            {
                return m_optionalrlcControlPduDl;
            }
            internal set
            {
                m_optionalrlcControlPduDl = value;
            }
        }

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool done = false;
            while (!done)
            {
                if (OptionalrlcControlPduUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IeRawBitData controlPduUl = new IeRawBitData();
                    controlPduUl.Decode(frame, cursor, context);
                    OptionalrlcControlPduUl = controlPduUl;
                }
                else if (OptionalrlcControlPduDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    IeRawBitData controlPduDl = new IeRawBitData();
                    controlPduDl.Decode(frame, cursor, context);
                    OptionalrlcControlPduDl = controlPduDl;
                }
                else
                {
                    done = true;
                }
            }
        }
    }
}

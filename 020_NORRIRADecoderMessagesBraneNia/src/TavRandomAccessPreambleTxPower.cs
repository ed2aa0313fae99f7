using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [MessageAttribute((MessageIdentity)38663)]
    [ParentMessageAttribute(7, typeof(TagAndValueMessage))]
    [DisplayName("Random Access Preamble Tx Power")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavRandomAccessPreambleTxPower : TagAndValueMessage
    {
        private IeRandomAccessPreambleTxPower m_optionalRandomAccessPreambleTxPower;
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (TestPointType != 0 || TestPointLength > 4 || TestPointLength <= 1)
            {
                return;
            }
            IeRandomAccessPreambleTxPower ieRandomAccessPreambleTxPower = new IeRandomAccessPreambleTxPower();
            ieRandomAccessPreambleTxPower.Decode(frame, cursor, context, TestPointLength);
            OptionalRandomAccessPreambleTxPower = ieRandomAccessPreambleTxPower;
        }
        public IeRandomAccessPreambleTxPower OptionalRandomAccessPreambleTxPower
        {
            internal set
            {
                m_optionalRandomAccessPreambleTxPower = value;
            }
            get
            {
                return m_optionalRandomAccessPreambleTxPower;
            }
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavRandomAccessPreambleTxPower));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TavRandomAccessPreambleTxPower(identity, data);
        }
        protected TavRandomAccessPreambleTxPower(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [MessageAttribute((MessageIdentity)38692)]
    [ParentMessageAttribute(36, typeof(TagAndValueMessage))]
    [DisplayName("Rank Indicator")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavRankIndicator : TagAndValueMessage
    {
        private IeRankIndicator m_optionalRankIndicator;
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (TestPointType != 0 || TestPointLength > 4 || TestPointLength <= 1)
            {
                return;
            }
            IeRankIndicator ieRankIndicator = new IeRankIndicator();
            ieRankIndicator.Decode(frame, cursor, context, TestPointLength);
            OptionalRankIndicator = ieRankIndicator;
        }
        public IeRankIndicator OptionalRankIndicator
        {
            internal set
            {
                m_optionalRankIndicator = value;
            }
            get
            {
                return m_optionalRankIndicator;
            }
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavRankIndicator));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TavRankIndicator(identity, data);
        }
        protected TavRankIndicator(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}

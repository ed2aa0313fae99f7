using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, Message((MessageIdentity)26925), DisplayName("Searcher And Finger Ver1"), ParentMessage(4141, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
    public class QualcommSearcherAndFingerObsolete : global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherAndFingerObsolete));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherAndFingerObsolete(identity, data);
        }

        protected QualcommSearcherAndFingerObsolete(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeSearcherAndFinger_Contents contents
        {
            get
            {
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeSearcherAndFinger_Contents decodedContents = new IeSearcherAndFinger_Contents();
            decodedContents.Decode(frame, cursor, context, 4141);
            contents = decodedContents;
        }

        private IeSearcherAndFinger_Contents m_contents;
    }
}

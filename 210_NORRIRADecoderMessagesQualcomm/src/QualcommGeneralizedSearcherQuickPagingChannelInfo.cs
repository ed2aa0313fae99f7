using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(4511, typeof (QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.Messsage27295)]
    [Serializable]
    [DisplayName("Quick Paging Channel Info")]
    public partial class QualcommGeneralizedSearcherQuickPagingChannelInfo : QualcommCdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommGeneralizedSearcherQuickPagingChannelInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private IeQualcommGeneralizedSearcherLogPacket logPacket;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data,
                                                        typeof (QualcommGeneralizedSearcherQuickPagingChannelInfo));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGeneralizedSearcherQuickPagingChannelInfo(identity, data);
        }

        public IeQualcommGeneralizedSearcherLogPacket contents
        {
            get { return logPacket; }
            internal set { logPacket = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var contents = new IeQualcommGeneralizedSearcherLogPacket();
            contents.Decode(frame, cursor, context);
            this.contents = contents;
        }
    }
}

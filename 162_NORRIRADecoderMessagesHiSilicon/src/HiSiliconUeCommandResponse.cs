using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [MessageAttribute(HiSiliconMessageId.UeCommandResponse)]
    [MessagePathAttribute("Debug;Mode Reports;HiSilicon")]
    [ParentMessageAttribute((HiSiliconMessageId)HiSiliconSipLayer.COMMAND_RESPONSE, typeof(HiSiliconCommandResponseMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UE Command Response")]
    [Serializable]
    public class HiSiliconUeCommandResponse : HiSiliconCommandResponseMessage
    {
        public override bool Internal
        {
            get { return true; }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return HiSiliconReportedDataMessage.InternalCreateMessage(manager, data,
                                                                      typeof(HiSiliconUeCommandResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeCommandResponse(identity, data);
        }

        protected HiSiliconUeCommandResponse(MessageIdentity identity, Frame data) : base(identity, data) {}

        private IeShowRemainingBits content;
        public IeShowRemainingBits Content
        {
            get { return content; }
            internal set { content = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeShowRemainingBits ieContent = new IeShowRemainingBits();
            ieContent.Decode(frame, cursor, context);
            Content = ieContent;
        }
    }
}

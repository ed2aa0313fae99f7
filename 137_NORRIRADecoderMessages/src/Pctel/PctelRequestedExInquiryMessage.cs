using System;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Required Extended Resopnse Wrapper
    /// </summary>
    [Message(MessageIdentity.PctelRequestedExInquiryMessage)]
    [ParentMessage(new UInt16[] { (UInt16)MessageIdentity.PctelMessage, 0 }, typeof(PctelMessage))]
    [DisplayName("Requested EX Inquiry Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class PctelRequestedExInquiryMessage : PctelMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelRequestedExInquiryMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelRequestedExInquiryMessage(identity, data);
        }


        /// <summary>
        /// Constructor
        /// </summary>
        protected PctelRequestedExInquiryMessage(MessageIdentity identity, Frame data) : base(identity, data) { }

        private IeInquiryExResponseMsgContents _inquiryResponse;
        public IeInquiryExResponseMsgContents inquiryResponse
        {
            get { return this._inquiryResponse; }
            internal set { this._inquiryResponse = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeInquiryExResponseMsgContents inquiryContents = new IeInquiryExResponseMsgContents();
            inquiryContents.Decode(frame, cursor, context);
            inquiryResponse = inquiryContents;
        }
    }
}

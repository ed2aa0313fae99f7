using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Pctel
{
	[ParentMessage(new UInt16[]
	{
		2,
		0
	}, typeof(PctelMessage))]
	[Serializable]
	[Message(MessageIdentity.PctelRequestedInquiryMessage)]
	[DisplayName("Requested Inquiry Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelRequestedInquiryMessage : PctelMessage
	{
		private IeInquiryResponseMsgContents m_inquiryResponse;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelRequestedInquiryMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelRequestedInquiryMessage(identity, data);
		}

		protected PctelRequestedInquiryMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeInquiryResponseMsgContents inquiryResponse
		{
			get
			{
				return this.m_inquiryResponse;
			}

			internal set
			{
				this.m_inquiryResponse = value;
			}
		}

		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeInquiryResponseMsgContents contents = new IeInquiryResponseMsgContents();
			contents.Decode(frame, cursor, context);
			this.inquiryResponse = contents;
		}
	}
}

/*
 * Decodes the Un-requested Inquiry Message by running the shared PctelMessage decode and then
 * letting a single IeInquiryResponseMsgContents element read the remaining fields. The result is
 * kept behind the inquiryResponse property. The static methods give a way to construct instances
 * from an identity and a frame.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.Pctel
{
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)12037)]
	[global::System.ComponentModel.DisplayName("Un-requested Inquiry Message")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute( new ushort[]{4098, 0}, typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelMessage) )]
	[global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelUnrequestedInquiryMessage : PctelMessage
	{
		private IeInquiryResponseMsgContents inquiryResponseValue;
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// This must come first, because the element decode continues from the cursor position
			// the base decode leaves.
			base.DecodeMessage(frame, cursor, context);
			IeInquiryResponseMsgContents inquiryResponse = new IeInquiryResponseMsgContents();
			inquiryResponse.Decode(frame, cursor, context);
			// Because the local and the property have the same name, this. selects the property's
			// internal setter.
			this.inquiryResponse = inquiryResponse;
		}
		public IeInquiryResponseMsgContents inquiryResponse
		{
			get
			{
				return this.inquiryResponseValue;
			}
			
			internal set
			{
				this.inquiryResponseValue = value;
			}
		}
		protected PctelUnrequestedInquiryMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new PctelUnrequestedInquiryMessage(identity, data);
		}
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Identification ignores the cursor and context arguments and only passes this type
			// on.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelUnrequestedInquiryMessage));
		}
		
	}
}

/*
 * Decodes the Requested PCT Inquiry Response. After the shared PctelMessage decode, one
 * IeInquiryPctResponseMsgContents element reads the remaining fields and is stored behind the
 * inquiryResponse property. The attributes register the identity, display name and PctelMessage
 * parent, and the static methods build instances.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.Pctel
{
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)12098)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute( new ushort[]{5, 0}, typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelMessage) )]
	[global::System.ComponentModel.DisplayName("Requested PCT Inquiry Response")]
	[global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelRequestedPctInquiryResponse : PctelMessage
	{
		private IeInquiryPctResponseMsgContents inquiryResponseValue;
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// The base decode runs first because the element below reads from wherever the cursor
			// stands afterwards.
			base.DecodeMessage(frame, cursor, context);
			IeInquiryPctResponseMsgContents inquiryResponse = new IeInquiryPctResponseMsgContents();
			inquiryResponse.Decode(frame, cursor, context);
			// The local has the same name as the property, so this. is what routes the assignment
			// through the property's setter instead of back to the local.
			this.inquiryResponse = inquiryResponse;
		}
		public IeInquiryPctResponseMsgContents inquiryResponse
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
		protected PctelRequestedPctInquiryResponse(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new PctelRequestedPctInquiryResponse(identity, data);
		}
		// The cursor and context arguments are not used; creation is delegated with this type as
		// the target.
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelRequestedPctInquiryResponse));
		}
		
	}
}

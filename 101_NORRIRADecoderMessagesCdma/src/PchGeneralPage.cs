/*
 * Decodes a paging-channel General Page message: a general-page header element, then an array of
 * page-class records, then a CRC element. DecodeMessage runs the base decode first. It decodes
 * both body elements in sequence under a pushed bit limit and decodes the CRC only after that
 * limit is popped.
 */
namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;

	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.PCH_GENERAL_PAGE_C2K), ParentMessage(17, typeof(Layer3PchMessage))]
	[DisplayName("General Page")]
	public class PchGeneralPage : Layer3PchMessage
	{
		private IeGeneralPageMessage m_layer2Block;

		private IePAGE_CLASS_Array m_pAGE_CLASS_Array;

		private IeConditionalCrc30Bits m_cRC;
		/// <summary>
		/// Cursor and context are ignored. The shared factory builds a PchGeneralPage over the
		/// frame.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchGeneralPage));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchGeneralPage(identity, data);
		}
		protected PchGeneralPage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		public IeGeneralPageMessage layer2Block
		{
			get
			{
				return this.m_layer2Block;
			}
			internal set
			{
				this.m_layer2Block = value;
			}
		}
		public IePAGE_CLASS_Array PAGE_CLASS_Array
		{
			get
			{
				return this.m_pAGE_CLASS_Array;
			}
			internal set
			{
				this.m_pAGE_CLASS_Array = value;
			}
		}
		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return this.m_cRC;
			}
			internal set
			{
				this.m_cRC = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The body limit is pushed after the base decode, so it is derived from the bits left
			// once the base part has been consumed.
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try
			{
				IeGeneralPageMessage ieGeneralPageMessage = new IeGeneralPageMessage();
				// The header has to come before the page-class array because both advance the same
				// cursor, and the array starts where the header stopped.
				ieGeneralPageMessage.Decode(frame, cursor, context, 0, 0, 0);
				this.layer2Block = ieGeneralPageMessage;
				IePAGE_CLASS_Array ePAGE_CLASS_Array = new IePAGE_CLASS_Array();
				ePAGE_CLASS_Array.Decode(frame, cursor, context);
				this.PAGE_CLASS_Array = ePAGE_CLASS_Array;
			}
			finally
			{
				// Restored in finally so a failure in either body element still leaves the limit
				// stack as it was before the push.
				cursor.PopBitLimit();
			}
			IeConditionalCrc30Bits ieConditionalCrc30Bits = new IeConditionalCrc30Bits();
			ieConditionalCrc30Bits.Decode(frame, cursor, context);
			this.CRC = ieConditionalCrc30Bits;
		}
	}
}

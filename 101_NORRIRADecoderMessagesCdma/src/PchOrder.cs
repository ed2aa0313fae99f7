/*
 * Decodes a paging-channel Order message. The body holds at most one ContentsElement, which is a
 * paging header followed by an order with additional data. An aligner element that skips to the
 * next octet boundary follows it, and all of this is read under a pushed bit limit. The CRC
 * element comes after the limit is popped. Readers of Contents never get null, because the getter
 * substitutes an empty read-only list.
 */
namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;

	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.PCH_ORDER_C2K), ParentMessage(7, typeof(Layer3PchMessage))]
	[DisplayName("Order")]
	public class PchOrder : Layer3PchMessage
	{
		
		/// <summary>
		/// One order entry. Decode reads the header and then the order from the same cursor, so
		/// swapping the two calls would misalign both.
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			private IeConditionalCdmaLayer2PagingHeader m_layer2Block;

			private IeFTCH_OrderWithAdditionalData m_order;

			public IeConditionalCdmaLayer2PagingHeader layer2Block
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
			public IeFTCH_OrderWithAdditionalData order
			{
				get
				{
					return this.m_order;
				}
				internal set
				{
					this.m_order = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeConditionalCdmaLayer2PagingHeader ieConditionalCdmaLayer2PagingHeader = new IeConditionalCdmaLayer2PagingHeader();
				ieConditionalCdmaLayer2PagingHeader.Decode(frame, cursor, context);
				this.layer2Block = ieConditionalCdmaLayer2PagingHeader;
				IeFTCH_OrderWithAdditionalData ieFTCH_OrderWithAdditionalData = new IeFTCH_OrderWithAdditionalData();
				ieFTCH_OrderWithAdditionalData.Decode(frame, cursor, context);
				this.order = ieFTCH_OrderWithAdditionalData;
			}
		}
		
		/// <summary>
		/// Null until DecodeMessage assigns it. Until then the Contents getter supplies an empty
		/// collection.
		/// </summary>
		private ReadOnlyCollection<ContentsElement> m_contents;

		private IeSkipUntilOctetBoundary m_octetAligner;

		private IeConditionalCrc30Bits m_cRC;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchOrder));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchOrder(identity, data);
		}
		protected PchOrder(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				// Before decoding has run, this hands out an empty list instead of null. The new
				// list is kept for later reads.
				if (this.m_contents == null)
				{
					this.m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				}
				return this.m_contents;
			}
			internal set
			{
				this.m_contents = value;
			}
		}
		public IeSkipUntilOctetBoundary octetAligner
		{
			get
			{
				return this.m_octetAligner;
			}
			internal set
			{
				this.m_octetAligner = value;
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
			// The limit is taken from the bits left after the base decode, so the loop's BitsLeft
			// check below is measured against it.
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try
			{
				List<ContentsElement> list = new List<ContentsElement>(1);
				int num = 0;
				// At most one element is decoded, and only if at least 24 bits remain. For
				// example, with 20 bits left the loop is skipped and Contents is empty, but the
				// aligner still runs.
				while (num < 1 && cursor.BitsLeft >= 24)
				{
					ContentsElement item = new ContentsElement();
					item.Decode(frame, cursor, context);
					list.Add(item);
					num++;
				}
				this.Contents = new ReadOnlyCollection<ContentsElement>(list);
				// The aligner runs last inside the limit, so the bits up to the octet boundary are
				// consumed before the CRC is decoded.
				IeSkipUntilOctetBoundary ieSkipUntilOctetBoundary = new IeSkipUntilOctetBoundary();
				ieSkipUntilOctetBoundary.Decode(frame, cursor, context);
				this.octetAligner = ieSkipUntilOctetBoundary;
			}
			finally
			{
				// Popped in finally so the limit stack stays balanced if an element decoder
				// throws.
				cursor.PopBitLimit();
			}
			IeConditionalCrc30Bits ieConditionalCrc30Bits = new IeConditionalCrc30Bits();
			ieConditionalCrc30Bits.Decode(frame, cursor, context);
			this.CRC = ieConditionalCrc30Bits;
		}
	}
}

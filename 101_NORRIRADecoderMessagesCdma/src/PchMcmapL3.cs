/*
 * Decodes the paging-channel MC MAP layer 3 message by handing its bits to two element decoders: a
 * conditional layer 2 paging header and then the MC MAP content. Both read from one shared cursor
 * inside a pushed bit limit. After the limit is popped, a conditional 30-bit CRC element decodes
 * the trailing bits. The header must be decoded before the content, because each Decode advances
 * the shared cursor.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	
	/// <summary>MC MAP Layer 3 message</summary>
	[ParentMessage(41, typeof(Cdma.Layer3PchMessage)),
	Message(MessageIdentity.PchMcmapL3),
	GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	Serializable,
	DisplayName("MC MAP L3")]
	public class PchMcmapL3
		: Cdma.Layer3PchMessage
	{
		/// <summary>
		/// Creates this message type through InternalCreateMessage without reading the cursor;
		/// field decoding happens later in DecodeMessage.
		/// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchMcmapL3));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchMcmapL3(identity, data);
		}
		
		protected PchMcmapL3(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		#region Fields
		private IeConditionalCdmaLayer2PagingHeader m_layer2Block;
		private IeMC_MAP_L3_Content m_content;
		private IeConditionalCrc30Bits m_cRC;
		
		#endregion

		#region Properties
		public IeConditionalCdmaLayer2PagingHeader layer2Block
		{
			get
			{
				return m_layer2Block;
			}
			internal set
			{
				m_layer2Block = value;
			}
		}
		
		public IeMC_MAP_L3_Content Content
		{
			get
			{
				return m_content;
			}
			internal set
			{
				m_content = value;
			}
		}
		
		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return m_cRC;
			}
			internal set
			{
				m_cRC = value;
			}
		}
		#endregion
		
		
		#region Decoder

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			{
				// Let the CRC limit the bits we're working with
				cursor.PushBitLimit(NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));

				// Both elements consume bits from the limited cursor, so however many bits the
				// content decoder reads, it cannot go beyond the pushed limit.
				try
				{
					// layer2Block
					IeConditionalCdmaLayer2PagingHeader layer2Block = new IeConditionalCdmaLayer2PagingHeader();
					layer2Block.Decode(frame, cursor, context);
					// Assigned only after Decode returns, so an exception leaves layer2Block
					// unset.
					this.layer2Block = layer2Block;
				
					// Content
					IeMC_MAP_L3_Content Content = new IeMC_MAP_L3_Content();
					Content.Decode(frame, cursor, context);
					this.Content = Content;
				}
				finally
				{
					// Runs in finally, so a failed element decode still leaves the cursor's limit
					// stack balanced for callers.
					cursor.PopBitLimit();
				}
			}
			
			{
				// CRC
				IeConditionalCrc30Bits CRC = new IeConditionalCrc30Bits();
				// Decoded after the pop, so it reads with the outer limit rather than the one
				// applied to the header and content.
				CRC.Decode(frame, cursor, context);
				this.CRC = CRC;
			}
		}
		#endregion
	}
}

/*
 * Decodes the paging-channel PACA message. Inside a pushed bit limit it reads a conditional layer
 * 2 paging header followed by four fixed fields. It then pops the limit and decodes a trailing
 * conditional 30-bit CRC. All values come in wire order from one shared cursor, so reordering any
 * step would shift every later value.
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
	
	/// <summary>PACA message.</summary>
	[ParentMessage(20, typeof(Cdma.Layer3PchMessage)),
	Message(MessageIdentity.PchPaCa),
	GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	Serializable,
	DisplayName("PACA")]
	public class PchPaCa
		: Cdma.Layer3PchMessage
	{
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Hides the base factory with new and creates the message without touching the cursor;
			// the fields are filled by DecodeMessage.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchPaCa));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchPaCa(identity, data);
		}
		
		protected PchPaCa(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		#region Fields
		private IeConditionalCdmaLayer2PagingHeader m_layer2Block;
		private byte m_rESERVED;
		private byte m_pURPOSE;
		private byte m_q_POS;
		private byte m_pACA_TIMEOUT;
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
		
		public byte RESERVED
		{
			get
			{
				return m_rESERVED;
			}
			internal set
			{
				m_rESERVED = value;
			}
		}
		
		public byte PURPOSE
		{
			get
			{
				return m_pURPOSE;
			}
			internal set
			{
				m_pURPOSE = value;
			}
		}
		
		public byte Q_POS
		{
			get
			{
				return m_q_POS;
			}
			internal set
			{
				m_q_POS = value;
			}
		}
		
		public byte PACA_TIMEOUT
		{
			get
			{
				return m_pACA_TIMEOUT;
			}
			internal set
			{
				m_pACA_TIMEOUT = value;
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
			// Runs the parent decode first, so this class's fields start where the parent leaves
			// the cursor.
			base.DecodeMessage(frame, cursor, context);
			
			{
				// Let the CRC limit the bits we're working with
				cursor.PushBitLimit(NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));

				// After the header, the fixed fields take 7 bits, 4 bits, one byte-width read and
				// 3 bits. PURPOSE therefore ranges 0–15 and PACA_TIMEOUT 0–7, while Q_POS uses
				// ToByteBigEndian instead of an explicit width.
				try
				{
					// layer2Block
					IeConditionalCdmaLayer2PagingHeader layer2Block = new IeConditionalCdmaLayer2PagingHeader();
					// The header element reads first, so RESERVED starts at whatever bit its
					// Decode leaves the cursor on.
					layer2Block.Decode(frame, cursor, context);
					this.layer2Block = layer2Block;
				
					// RESERVED
					this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				
					// PURPOSE
					this.PURPOSE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				
					// Q_POS
					this.Q_POS = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
					// PACA_TIMEOUT
					this.PACA_TIMEOUT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}
				finally
				{
					// Popping in finally balances the limit stack even when a field read throws.
					cursor.PopBitLimit();
				}
			}
			
			{
				// CRC
				IeConditionalCrc30Bits CRC = new IeConditionalCrc30Bits();
				// Decoded outside the limit, so it can reach the trailing bits the pushed limit
				// excluded.
				CRC.Decode(frame, cursor, context);
				// Stored only after Decode succeeds, so a failed decode leaves CRC unset.
				this.CRC = CRC;
			}
		}
		#endregion
	}
}

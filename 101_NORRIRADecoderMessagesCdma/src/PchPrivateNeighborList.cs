/*
 * Decodes a paging-channel Private Neighbor List message. Inside a pushed bit limit, DecodeMessage
 * reads pilot PN, configuration sequence and a radio-interface count as fixed-width big-endian
 * fields. It then decodes that many radio-interface entries, capped at 16, and decodes the CRC
 * element after the limit is popped. The count and the entry list are stored separately:
 * NUM_RADIO_INTERFACE keeps the raw value, while NUM_RADIO_INTERFACE_ARRAY holds the entries
 * actually decoded.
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
	using NORRIRA.IdentityRepository;

	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.PCH_PRIVATE_NEIGHBOR_LIST_C2K), ParentMessage(24, typeof(Layer3PchMessage))]
	[DisplayName("Private Neighbor List")]
	public class PchPrivateNeighborList : Layer3PchMessage
	{
		/// <summary>
		/// Null until DecodeMessage assigns it. Until then the getter substitutes an empty
		/// collection.
		/// </summary>
		private ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content> m_nUM_RADIO_INTERFACE_ARRAY;

		private ushort m_pILOT_PN;

		private byte m_cONFIG_MSG_SEQ;

		private byte m_nUM_RADIO_INTERFACE;

		private IeConditionalCrc30Bits m_cRC;
		
		/// <summary>
		/// Cursor and context are ignored. The factory creates this type over the frame.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchPrivateNeighborList));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchPrivateNeighborList(identity, data);
		}
		protected PchPrivateNeighborList(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		public ushort PILOT_PN
		{
			get
			{
				return this.m_pILOT_PN;
			}
			internal set
			{
				this.m_pILOT_PN = value;
			}
		}
		public byte CONFIG_MSG_SEQ
		{
			get
			{
				return this.m_cONFIG_MSG_SEQ;
			}
			internal set
			{
				this.m_cONFIG_MSG_SEQ = value;
			}
		}
		public byte NUM_RADIO_INTERFACE
		{
			get
			{
				return this.m_nUM_RADIO_INTERFACE;
			}
			internal set
			{
				this.m_nUM_RADIO_INTERFACE = value;
			}
		}
		public ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content> NUM_RADIO_INTERFACE_ARRAY
		{
			get
			{
				if (this.m_nUM_RADIO_INTERFACE_ARRAY == null)
				{
					this.m_nUM_RADIO_INTERFACE_ARRAY = new ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content>(new List<IeNUM_RADIO_INTERFACE_ARRAY_Content>());
				}
				return this.m_nUM_RADIO_INTERFACE_ARRAY;
			}
			internal set
			{
				this.m_nUM_RADIO_INTERFACE_ARRAY = value;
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
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try
			{
				// Read in wire order, 9 then 6 then 4 bits, so each value fits its field type
				// without loss.
				this.PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				this.CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				// The count is read before the entries it governs and sets how many times the loop
				// below runs.
				this.NUM_RADIO_INTERFACE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				int nUM_RADIO_INTERFACE;
				// The list capacity is clamped to 16 to match the loop's fixed upper bound.
				if ((long)((ulong)this.NUM_RADIO_INTERFACE) > 16L)
				{
					nUM_RADIO_INTERFACE = 16;
				}
				else
				{
					nUM_RADIO_INTERFACE = (int)this.NUM_RADIO_INTERFACE;
				}
				List<IeNUM_RADIO_INTERFACE_ARRAY_Content> list = new List<IeNUM_RADIO_INTERFACE_ARRAY_Content>(nUM_RADIO_INTERFACE);
				// The loop has two exits: the fixed bound of 16 and the decoded count. A count of
				// 3 decodes entries 0, 1 and 2 and then breaks, and a count of 0 leaves the list
				// empty.
				for (int i = 0; i < 16; i++)
				{
					if (i >= (int)this.NUM_RADIO_INTERFACE)
					{
						break;
					}
					IeNUM_RADIO_INTERFACE_ARRAY_Content item = new IeNUM_RADIO_INTERFACE_ARRAY_Content();
					// Entries are decoded back to back on the shared cursor, so each one starts
					// where the previous one ended.
					item.Decode(frame, cursor, context);
					list.Add(item);
				}
				this.NUM_RADIO_INTERFACE_ARRAY = new ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content>(list);
			}
			finally
			{
				// Popped in finally so the limit stack stays balanced if an entry decoder throws.
				// The CRC is then read outside this limit.
				cursor.PopBitLimit();
			}
			IeConditionalCrc30Bits ieConditionalCrc30Bits = new IeConditionalCrc30Bits();
			ieConditionalCrc30Bits.Decode(frame, cursor, context);
			this.CRC = ieConditionalCrc30Bits;
		}
	}
}

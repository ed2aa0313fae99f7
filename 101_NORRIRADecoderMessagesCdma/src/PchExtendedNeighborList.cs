/*
 * Decodes a paging-channel Extended Neighbor List message from a bit frame into typed fields.
 * After the base class decodes its part, DecodeMessage reads three fixed-width big-endian fields
 * and a neighbor-list array element under a pushed bit limit. It then pops the limit and decodes
 * the CRC element. The setters are internal, so values come only from decoding inside this
 * assembly.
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
	[Message(MessageIdentity.PCH_EXTENDED_NEIGHBOR_LIST_C2K), ParentMessage(14, typeof(Layer3PchMessage))]
	[DisplayName("Extended Neighbor List")]
	public class PchExtendedNeighborList : Layer3PchMessage
	{
		private ushort m_pILOT_PN;

		private byte m_cONFIG_MSG_SEQ;

		private byte m_pILOT_INC;

		private IeExtendedNeighborList_Array m_content;

		private IeConditionalCrc30Bits m_cRC;
		
		/// <summary>
		/// Cursor and context are unused here. Identification only asks the shared factory for a
		/// message of this type over the frame.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchExtendedNeighborList));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchExtendedNeighborList(identity, data);
		}
		protected PchExtendedNeighborList(MessageIdentity identity, Frame data) : base(identity, data)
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
		public byte PILOT_INC
		{
			get
			{
				return this.m_pILOT_INC;
			}
			internal set
			{
				this.m_pILOT_INC = value;
			}
		}
		public IeExtendedNeighborList_Array content
		{
			get
			{
				return this.m_content;
			}
			internal set
			{
				this.m_content = value;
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
			// The limit is computed from 30 and the bits still left. It is pushed before the first
			// body field so every body read, including the array decoder, happens under it.
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try
			{
				// Fields are read in wire order from one cursor: 9, 6 and then 4 bits. Each cast
				// loses nothing, because 9 bits top out at 511, which fits a ushort.
				this.PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				this.CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				this.PILOT_INC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				
				IeExtendedNeighborList_Array o = new IeExtendedNeighborList_Array();
				o.Decode(frame, cursor, context);
				this.content = o;
			}
			finally
			{
				// Popped in finally so the cursor's limit stack stays balanced even if a body
				// decoder throws. The CRC is read only after this point.
				cursor.PopBitLimit();
			}
			IeConditionalCrc30Bits ieConditionalCrc30Bits = new IeConditionalCrc30Bits();
			ieConditionalCrc30Bits.Decode(frame, cursor, context);
			this.CRC = ieConditionalCrc30Bits;
		}
	}
}

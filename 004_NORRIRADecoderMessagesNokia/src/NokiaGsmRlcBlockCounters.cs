/*
 * Decodes a GSM RLC block counters message. After the parent's fields it reads two 32-bit
 * big-endian counters and then a one-byte direction, in that order, into properties that only
 * internal setters can change.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[ParentMessage(new byte[] {2, 8, 1}, typeof (NokiaV3Message)), Message(MessageIdentity.NOKIA_GSM_RLC_BLOCK_COUNTERS), System.ComponentModel.DisplayName("GSM RLC Block Counters"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaGsmRlcBlockCounters : NokiaV3Message
	{
		private uint m_blocks;
		private uint m_missingBlocks;
		private byte m_nokiaDirection;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Ignores cursor and context and lets DecodedMessage.InternalCreateMessage build an
			// instance of this type.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcBlockCounters));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Used when the identity is already known. It only calls the protected constructor,
			// which passes identity and frame on to the base.
			return new NokiaGsmRlcBlockCounters(identity, data);
		}

		protected NokiaGsmRlcBlockCounters(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public uint Blocks
		{
			get
			{
				return m_blocks;
			}

			internal set
			{
				m_blocks = value;
			}
		}

		public uint MissingBlocks
		{
			get
			{
				return m_missingBlocks;
			}

			internal set
			{
				m_missingBlocks = value;
			}
		}

		public byte NokiaDirection
		{
			get
			{
				return m_nokiaDirection;
			}

			internal set
			{
				m_nokiaDirection = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The fields are read back to back from the cursor, so the order Blocks,
			// MissingBlocks, NokiaDirection must match the wire layout: 32 bits, then 32 bits,
			// then one byte, all starting where the parent's data ends.
			Blocks = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			MissingBlocks = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			NokiaDirection = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

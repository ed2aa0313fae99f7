/*
 * Decodes a one-byte Length, a 16-bit big-endian IPCompProt and, only when IPCompProt equals 45, a
 * nested TagCOMPR made of two single bytes. Decode passes the same frame, cursor and context to
 * TagCOMPR, so it reads straight after the protocol field. For any other protocol value
 * OptionalCOMPR is not assigned, and on a fresh instance it stays null, so callers must check it.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIPCompression
	{
		public byte Length
		{
			[DebuggerStepThrough()]
			get
			{
				return m_length;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_length = value;
			}
		}

		private byte m_length;
		public ushort IPCompProt
		{
			[DebuggerStepThrough()]
			get
			{
				return m_iPCompProt;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_iPCompProt = value;
			}
		}

		private ushort m_iPCompProt;
		public TagCOMPR OptionalCOMPR
		{
			[DebuggerStepThrough()]
			get
			{
				return m_optionalCOMPR;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_optionalCOMPR = value;
			}
		}

		private TagCOMPR m_optionalCOMPR;

		[System.Diagnostics.DebuggerStepThrough()]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IPCompProt = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			// With IPCompProt 45 the decode consumes five bytes (1 + 2 + 2). With any other value
			// it stops after three, and any further bytes covered by Length are left unread.
			if (IPCompProt == 45)
			{
				TagCOMPR value = new TagCOMPR();
				value.Decode(frame, cursor, context);
				OptionalCOMPR = value;
			}
		}

		public IeIPCompression()
		{
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCOMPR
		{
			public byte MaxSlotID
			{
				[DebuggerStepThrough()]
				get
				{
					return m_maxSlotID;
				}
				[DebuggerStepThrough()]
				internal set
				{
					m_maxSlotID = value;
				}
			}

			private byte m_maxSlotID;
			public byte CompSlotID
			{
				[DebuggerStepThrough()]
				get
				{
					return m_compSlotID;
				}
				[DebuggerStepThrough()]
				internal set
				{
					m_compSlotID = value;
				}
			}

			private byte m_compSlotID;

			[System.Diagnostics.DebuggerStepThrough()]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				MaxSlotID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				CompSlotID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			public TagCOMPR()
			{
			}
		}

	}
}

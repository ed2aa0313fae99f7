/*
 * Decodes a one-byte Length followed by four single bytes, SecWINSB1 to SecWINSB4, five bytes in
 * all, read in that order from the shared cursor. Unlike the list in IeBOOTPOptIMP, exactly one
 * four-byte group is read whatever Length holds.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSeqWINS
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
		/// <summary>
		/// SecWINSB1 holds the first of the four bytes on the wire and SecWINSB4 the last. The four
		/// are kept as separate bytes and are not combined into one value.
		/// </summary>
		public byte SecWINSB1
		{
			[DebuggerStepThrough()]
			get
			{
				return m_secWINSB1;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_secWINSB1 = value;
			}
		}

		private byte m_secWINSB1;
		public byte SecWINSB2
		{
			[DebuggerStepThrough()]
			get
			{
				return m_secWINSB2;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_secWINSB2 = value;
			}
		}

		private byte m_secWINSB2;
		public byte SecWINSB3
		{
			[DebuggerStepThrough()]
			get
			{
				return m_secWINSB3;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_secWINSB3 = value;
			}
		}

		private byte m_secWINSB3;
		public byte SecWINSB4
		{
			[DebuggerStepThrough()]
			get
			{
				return m_secWINSB4;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_secWINSB4 = value;
			}
		}

		private byte m_secWINSB4;

		[System.Diagnostics.DebuggerStepThrough()]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SecWINSB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SecWINSB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SecWINSB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SecWINSB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

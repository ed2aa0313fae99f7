/*
 * Decodes a one-byte Length and a one-byte Value in that order from the frame at the shared
 * cursor, two bytes in all. Only the compiler's default constructor exists, and the internal
 * setters give callers read-only access.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptPRD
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
		public byte Value
		{
			[DebuggerStepThrough()]
			get
			{
				return m_value;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_value = value;
			}
		}

		private byte m_value;

		[System.Diagnostics.DebuggerStepThrough()]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

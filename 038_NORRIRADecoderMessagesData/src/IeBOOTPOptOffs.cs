/*
 * Decodes a one-byte Length and a 32-bit TimeOffs from the frame, reading both in that order from
 * the shared cursor. No constructor is declared, so the compiler's default one is used.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptOffs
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
		public uint TimeOffs
		{
			[DebuggerStepThrough()]
			get
			{
				return m_timeOffs;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_timeOffs = value;
			}
		}

		private uint m_timeOffs;

		[System.Diagnostics.DebuggerStepThrough()]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// The width argument of 32 matches the full size of the uint field.
			TimeOffs = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
	}
}

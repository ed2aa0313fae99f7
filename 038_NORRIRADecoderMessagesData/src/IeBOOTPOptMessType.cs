/*
 * Decodes two single bytes, Length and Type, in that order from the frame at the shared cursor.
 * Both start at zero and Decode overwrites them. Length is kept as read and is not checked against
 * the one byte consumed for Type.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptMessType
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
		public byte Type
		{
			[DebuggerStepThrough()]
			get
			{
				return m_type;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_type = value;
			}
		}

		private byte m_type;

		[System.Diagnostics.DebuggerStepThrough()]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeBOOTPOptMessType()
		{
		}
	}
}

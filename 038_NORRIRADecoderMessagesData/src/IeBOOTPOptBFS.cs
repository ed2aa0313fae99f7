/*
 * Holds two fields decoded from a frame: a one-byte Length and a 16-bit big-endian FileSize.
 * Decode reads them in that order from the shared cursor, so the cursor must sit at the Length
 * byte when it is called.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptBFS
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
		public ushort FileSize
		{
			[DebuggerStepThrough()]
			get
			{
				return m_fileSize;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_fileSize = value;
			}
		}

		private ushort m_fileSize;

		[System.Diagnostics.DebuggerStepThrough()]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FileSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}

		public IeBOOTPOptBFS()
		{
		}
	}
}

/*
 * Holds a one-byte Length and a 16-bit big-endian MTU decoded from a frame. Decode reads Length
 * and then MTU from the shared cursor, three bytes in all. Length is stored but does not change
 * how many bytes are read.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptIMTU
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
		public ushort MTU
		{
			[DebuggerStepThrough()]
			get
			{
				return m_mTU;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_mTU = value;
			}
		}

		private ushort m_mTU;

		[System.Diagnostics.DebuggerStepThrough()]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			MTU = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}

		public IeBOOTPOptIMTU()
		{
		}
	}
}

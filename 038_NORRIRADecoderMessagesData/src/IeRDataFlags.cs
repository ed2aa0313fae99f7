/*
 * Unpacks three bit fields, Group, ONT and dummy, from the frame at the shared cursor, with no
 * length prefix. The widths 1, 2 and 13 add up to 16 bits, so the three reads together span two
 * bytes.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Diagnostics;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRDataFlags
	{
		public byte Group
		{
			[DebuggerStepThrough()]
			get
			{
				return m_group;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_group = value;
			}
		}

		private byte m_group;
		public byte ONT
		{
			[DebuggerStepThrough()]
			get
			{
				return m_oNT;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_oNT = value;
			}
		}

		private byte m_oNT;
		public ushort dummy
		{
			[DebuggerStepThrough()]
			get
			{
				return m_dummy;
			}
			[DebuggerStepThrough()]
			internal set
			{
				m_dummy = value;
			}
		}

		private ushort m_dummy;

		[System.Diagnostics.DebuggerStepThrough()]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Each read returns a uint that the cast narrows. The widths keep each value in range:
			// Group is at most 1, ONT at most 3 and dummy at most 8191.
			Group = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			ONT = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			dummy = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
		}

		public IeRDataFlags()
		{
		}
	}
}

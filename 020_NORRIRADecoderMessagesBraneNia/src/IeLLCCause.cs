using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLLCCause
	{
		//Fields
		private Byte m_IELength;
		private Byte m_Cause;
		//Properites
		public Byte IELength
		{
			get
			{
				return m_IELength;
			}
			internal set
			{
				m_IELength = value;
			}
		}
		public Byte Cause
		{
			get
			{
				return m_Cause;
			}
			internal set
			{
				m_Cause = value;
			}
		}
		//Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

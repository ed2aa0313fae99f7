using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeC31
	{
		//Fields

		//Properites
		public SByte value
		{
			get
			{
				return m_value;
			}
			internal set
			{
				m_value = value;
			}
		}
		//Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			value = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
		}
		
		private SByte m_value;
	}
}

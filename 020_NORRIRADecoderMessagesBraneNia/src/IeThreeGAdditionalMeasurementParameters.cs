using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeThreeGAdditionalMeasurementParameters
	{
		//Fields
		private Byte m_FDD_Qmin_Offset;
		private Byte m_FDD_RSCPmin;
		//Properites
		public Byte FDD_Qmin_Offset
		{
			get
			{
				return m_FDD_Qmin_Offset;
			}
			internal set
			{
				m_FDD_Qmin_Offset = value;
			}
		}
		public Byte FDD_RSCPmin
		{
			get
			{
				return m_FDD_RSCPmin;
			}
			internal set
			{
				m_FDD_RSCPmin = value;
			}
		}
		//Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			FDD_Qmin_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FDD_RSCPmin = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeFiltEnrx401C
	{
		private int filtEnr2;

		private int filtEnr3;

		public int FiltEnr2
		{
			get
			{
				return filtEnr2;
			}
			internal set
			{
				filtEnr2 = value;
			}
		}

		public int FiltEnr3
		{
			get
			{
				return filtEnr3;
			}
			internal set
			{
				filtEnr3 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode, IeListSearchExtendedTask ExtTask)
		{
			FiltEnr2 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			FiltEnr2 = DecibelConverter.ConvertSearchEnergyToDecibelx100(FiltEnr2, ExtTask.NcInt, ExtTask.NoncInt);
			FiltEnr3 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			FiltEnr3 = DecibelConverter.ConvertSearchEnergyToDecibelx100(FiltEnr3, ExtTask.NcInt, ExtTask.NoncInt);
		}
	}
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeENG_32Bit
	{
		private uint engRaw;

		private int? optionalEng_dBx100;

		public uint EngRaw
		{
			get
			{
				return engRaw;
			}
			internal set
			{
				engRaw = value;
			}
		}

		public int? OptionalEng_dBx100
		{
			get
			{
				return optionalEng_dBx100;
			}
			internal set
			{
				optionalEng_dBx100 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort NC, byte NN)
		{
			EngRaw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (EngRaw == 0)
			{
				return;
			}
			OptionalEng_dBx100 = Private.PNconvertSearchEnergy_x100dB((int)EngRaw, 64u * (NC + 1u), NN + 1u);
		}
	}
}

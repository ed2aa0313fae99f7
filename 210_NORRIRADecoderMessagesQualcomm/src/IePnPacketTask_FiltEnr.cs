using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePnPacketTask_FiltEnr
	{
		private uint rawValue;

		private int energy_dBx100;

		public uint RawValue
		{
			get
			{
				return rawValue;
			}
			internal set
			{
				rawValue = value;
			}
		}

		public int Energy_dBx100
		{
			get
			{
				return energy_dBx100;
			}
			internal set
			{
				energy_dBx100 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint coherent, uint noncoherent)
		{
			RawValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			Energy_dBx100 = Private.PNconvertSearchEnergy_x100dB((int)RawValue, 64u * (coherent + 1u), noncoherent + 1u);
		}
	}
}

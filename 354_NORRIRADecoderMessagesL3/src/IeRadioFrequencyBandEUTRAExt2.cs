#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioFrequencyBandEUTRAExt2
	{
		public ushort RadioFrequencyBandEUTRAExt2 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ushort RadioFrequencyBandEUTRAExt2_ = (ushort)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)+1);
			RadioFrequencyBandEUTRAExt2 = RadioFrequencyBandEUTRAExt2_;
		}
	}
}

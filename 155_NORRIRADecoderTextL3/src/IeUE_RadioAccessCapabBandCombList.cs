using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapabBandCombList
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandCombList ie, FormatData formatData, TextDecoderContext context)
		{
	System.String ArrayItem;
	ArrayItem = String.Empty;
	if(ie._sequence_1!=null)
	{
		formatData.BeginArray("UE-RadioAccessCapabBandCombList", String.Empty);
		foreach(global::NORRIRA.Decoder.Messages.L3.IeBandComb _sequence_1 in ie._sequence_1)
		{
			ArrayItem = String.Format("{0}", _sequence_1.BandComb);
			formatData.BeginArrayItem(ArrayItem);
			formatData.EndArrayItem();
		}
		formatData.EndArray();
	}

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandCombList ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandCombList ie)
		{
			return "UE_RadioAccessCapabBandCombList";
		}
	}
}

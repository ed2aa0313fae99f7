namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Framework.Text;
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultiBandInfoList_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			string indicator = string.Empty;
			if (null != ie._sequence_1)
			{
				formatData.BeginArray("Frequency Band Indicator List:", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_r11 ind in ie._sequence_1)
				{
					indicator = string.Format("{0}", ind.FreqBandIndicator_r11);
					formatData.BeginArrayItem(indicator);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_r11 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_r11 ie)
		{
			return "MultiBandInfoList_r11";
		}
	}
}

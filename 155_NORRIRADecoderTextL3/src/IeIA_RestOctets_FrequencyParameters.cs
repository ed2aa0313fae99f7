namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIA_RestOctets_FrequencyParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_FrequencyParameters ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalMA != null)
			{
				formatData.AddField("Mobile allocation index offset (MAIO)", ie.OptionalMA.MAIO);
				IeMobileAllocationBitMap.FormatIE(ie.OptionalMA.mobileAllocationBitMap, formatData, context);
			}

			if (ie.OptionalNull != null)
			{
				formatData.BeginIE("Not present", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalNull));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalNull, formatData, context);
				formatData.EndIE();
			}

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_FrequencyParameters ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_FrequencyParameters ie)
		{
			return "Frequency parameters, before time";
		}
	}
}

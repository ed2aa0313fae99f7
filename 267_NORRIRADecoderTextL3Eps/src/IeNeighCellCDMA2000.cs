namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNeighCellCDMA2000
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000 ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			formatData.AddField(StringTable.Get("", 27891), ie.extensionBit0);
			if (ie.OptionalbandClass.HasValue)
			{
				string text=string.Empty;
				text = string.Format(StringTable.Get("", 29093), NORRIRA.Decoder.Text.L3Eps.Tables.BandclassCDMA2000Table.Lookup(ie.OptionalbandClass.Value));
				formatData.AddField(StringTable.Get("", 7185), text);
			}
			if (ie.OptionalbandClassExtension != null)
			{
				formatData.BeginIE(StringTable.Get("", 59794), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalbandClassExtension));
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalbandClassExtension, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE(StringTable.Get("", 7676), IeNeighCellsPerBandclassListCDMA2000.GetValueText(ie.neighCellsPerFreqList));
			IeNeighCellsPerBandclassListCDMA2000.FormatIE(ie.neighCellsPerFreqList, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000 ie)
		{
			return StringTable.Get("", 63703);
		}
	}
}

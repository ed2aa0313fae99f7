namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSI10_NeighbourInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI10_NeighbourInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("firstFreqency", ie.firstFreqency);
			formatData.BeginIE(IeSI10_CellInfo.GetName(ie.information), IeSI10_CellInfo.GetValueText(ie.information));
			IeSI10_CellInfo.FormatIE(ie.information, formatData, context);
			formatData.EndIE();
			string subScript = string.Empty;
			if (ie.infoField != null)
			{
				formatData.BeginArray("infoField", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeSI10_InfoField item in ie.infoField)
				{
					formatData.BeginArrayItem(subScript);
					formatData.BeginIE(IeSI10_InfoField.GetName(item), IeSI10_InfoField.GetValueText(item));
					IeSI10_InfoField.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI10_NeighbourInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI10_NeighbourInformation ie)
		{
			return "SI10_NeighbourInformation";
		}
	}
}

namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSI9_SchedulingInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI9_SchedulingInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(IeSI9_InfoType.GetName(ie.info), IeSI9_InfoType.GetValueText(ie.info));
			IeSI9_InfoType.FormatIE(ie.info, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeSI9_Positions.GetName(ie.pos1), IeSI9_Positions.GetValueText(ie.pos1));
			IeSI9_Positions.FormatIE(ie.pos1, formatData, context);
			formatData.EndIE();
			string subScript = string.Empty;
			if (ie.AddPos != null)
			{
				formatData.BeginArray("AddPos", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeSI9_Positions item in ie.AddPos)
				{
					formatData.BeginArrayItem(subScript);
					formatData.BeginIE(IeSI9_Positions.GetName(item), IeSI9_Positions.GetValueText(item));
					IeSI9_Positions.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI9_SchedulingInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI9_SchedulingInformation ie)
		{
			return "Scheduling info";
		}
	}
}

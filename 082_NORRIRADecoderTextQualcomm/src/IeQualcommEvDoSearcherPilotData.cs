namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommEvDoSearcherPilotData
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoSearcherPilotData ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			IeQualcommEvDoSearcherStatus.FormatIE(ie.status, formatData, context);
			formatData.AddField("Win Center", string.Format("{0:0.0}", (double)ie.WinCenter_x2 / 2.0), new object[0]);
			formatData.AddField("Earliest Peak Pos", string.Format("{0:0.0}", (double)ie.EarliestPeakPos_x2 / 2.0), new object[0]);
			string currentIndex = string.Empty;
			if (ie.PeakInfo != null)
			{
				formatData.BeginArray("Peak Info", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoSearcherPilotData.PeakInfoElement arrayElement in ie.PeakInfo)
				{
					formatData.BeginArrayItem(currentIndex);
					formatData.AddField("PN Phase", string.Format("{0:0.0}", (double)arrayElement.PN_Phase_x2 / 2.0), new object[0]);
					formatData.BeginIE("C2I", IeQualcommPowerValue_lin_x512.GetValueText(arrayElement.C2I));
					IeQualcommPowerValue_lin_x512.FormatIE(arrayElement.C2I, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoSearcherPilotData ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoSearcherPilotData ie)
		{
			return "EvDo Searcher Pilot Data";
		}
	}
}

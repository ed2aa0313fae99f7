using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRAB_InformationSetupList_v6b0ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_v6b0ext ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = RAB-InformationSetupList-v6b0ext SEQUENCE OF Base

			// N1 / D1
			string IeErr_35 = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("RAB-InformationSetupList-v6b0ext", IeErr_35);
				foreach (NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_v6b0ext value in ie._sequence_1)
				{
					formatData.BeginArrayItem(IeErr_35);
					{
						IeRAB_InformationSetup_v6b0ext.FormatIE(value, formatData, context);
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_v6b0ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_v6b0ext ie)
		{
			return "RAB_InformationSetupList_v6b0ext";
		}
	}
}

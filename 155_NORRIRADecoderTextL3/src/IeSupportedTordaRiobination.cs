using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSupportedTordaRiobination
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSupportedTordaRiobination ie, FormatData formatData, TextDecoderContext context)
		{
			string sTmp = string.Empty;

			sTmp = string.Empty;

			if (ie.tordaRiobination12 == 0)
			{
				sTmp = "False";
			}
			else
			{
				sTmp = "True";
			} 
			formatData.AddField("tordaRiobination12", sTmp);
			sTmp = string.Empty;

			if (ie.tordaRiobination21 == 0)
			{
				sTmp = "False";
			}
			else
			{
				sTmp = "True";
			} 
			formatData.AddField("tordaRiobination21", sTmp);
			sTmp = string.Empty;

			if (ie.tordaRiobination13 == 0)
			{
				sTmp = "False";
			}
			else
			{
				sTmp = "True";
			} 
			formatData.AddField("tordaRiobination13", sTmp);
			sTmp = string.Empty;

			if (ie.tordaRiobination31 == 0)
			{
				sTmp = "False";
			}
			else
			{
				sTmp = "True";
			} 
			formatData.AddField("tordaRiobination31", sTmp);
			sTmp = string.Empty;

			if (ie.tordaRiobination22 == 0)
			{
				sTmp = "False";
			}
			else
			{
				sTmp = "True";
			} 
			formatData.AddField("tordaRiobination22", sTmp);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSupportedTordaRiobination ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSupportedTordaRiobination ie)
		{
			return "SupportedTordaRiobination";
		}

	}
}

using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterFreqReportCriteria_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqReportCriteria_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			string sTmp = string.Empty;

			if      (ie._choice_2 == 0) { sTmp = "intraFreqReportingCriteria"; }
			else if (ie._choice_2 == 1) { sTmp = "interFreqReportingCriteria"; }
			else if (ie._choice_2 == 2) { sTmp = "periodicalReportingCriteria"; }
			else if (ie._choice_2 == 3) { sTmp = "noReporting"; }
			else                        { sTmp = "ERROR Unknown choice"; }

			formatData.AddField("InterFreqReportCriteria-r7", sTmp);

			if (ie.OptionalintraFreqReportingCriteria != null)
			{
				formatData.BeginIE("intraFreqReportingCriteria", ie.OptionalintraFreqReportingCriteria.GetValueText());
				ie.OptionalintraFreqReportingCriteria.FormatIE(formatData, context);
				formatData.EndIE();

			}

			if (ie.OptionalinterFreqReportingCriteria != null)
			{
				formatData.BeginIE("interFreqReportingCriteria", ie.OptionalinterFreqReportingCriteria.GetValueText());
				ie.OptionalinterFreqReportingCriteria.FormatIE(formatData, context);
				formatData.EndIE();

			}

			if (ie.OptionalperiodicalReportingCriteria != null)
			{
				formatData.BeginIE("periodicalReportingCriteria", ie.OptionalperiodicalReportingCriteria.GetValueText());
				ie.OptionalperiodicalReportingCriteria.FormatIE(formatData, context);
				formatData.EndIE();

			}

			if (ie.OptionalnoReporting != null)
			{
				formatData.BeginIE("noReporting", ie.OptionalnoReporting.GetValueText());
				ie.OptionalnoReporting.FormatIE(formatData, context);
				formatData.EndIE();

			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqReportCriteria_r7 ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqReportCriteria_r7 ie)
		{
			return "InterFreqReportCriteria_r7";
		}

	}
}

using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Tables = NORRIRA.Decoder.Text.SharedUtility.Tables;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFreqReportCriteria_r9
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria_r9 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string choiceText;
			choiceText = string.Empty;
			if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria_r9._choice_2_CHOICE_ALT.intraFreqReportingCriteria)
			{
				choiceText = "intraFreqReportingCriteria";
			}
			else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria_r9._choice_2_CHOICE_ALT.periodicalReportingCriteria)
			{
				choiceText = "periodicalReportingCriteria";
			}
			else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria_r9._choice_2_CHOICE_ALT.noReporting)
			{
				choiceText = "noReporting";
			}
			else
			{
				choiceText = "ERROR Unknown choice";
			}

			formatData.AddField ("IntraFreqReportCriteria-r9", choiceText);
			if (ie.OptionalintraFreqReportingCriteria != null)
			{
				formatData.BeginIE ("intraFreqReportingCriteria", NORRIRA.Decoder.Text.L3.IeIntraFreqReportingCriteria_r9.GetValueText (ie.OptionalintraFreqReportingCriteria));
				NORRIRA.Decoder.Text.L3.IeIntraFreqReportingCriteria_r9.FormatIE (ie.OptionalintraFreqReportingCriteria, formatData, context);
				formatData.EndIE ();
			}
			
			if (ie.OptionalperiodicalReportingCriteria != null)
			{
				formatData.BeginIE ("periodicalReportingCriteria", NORRIRA.Decoder.Text.L3.IePeriodicalWithReportingCellStatus.GetValueText (ie.OptionalperiodicalReportingCriteria));
				NORRIRA.Decoder.Text.L3.IePeriodicalWithReportingCellStatus.FormatIE (ie.OptionalperiodicalReportingCriteria, formatData, context);
				formatData.EndIE ();
			}
			
			if (ie.OptionalnoReporting != null)
			{
				formatData.BeginIE ("noReporting", NORRIRA.Decoder.Text.L3.IeReportingCellStatusOpt.GetValueText (ie.OptionalnoReporting));
				NORRIRA.Decoder.Text.L3.IeReportingCellStatusOpt.FormatIE (ie.OptionalnoReporting, formatData, context);
				formatData.EndIE ();
			}

			
		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria_r9 ie)
		{
			return string.Empty;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria_r9 ie)
		{
			return "IntraFreqReportCriteria_r9";
		}
		
	}
	
}

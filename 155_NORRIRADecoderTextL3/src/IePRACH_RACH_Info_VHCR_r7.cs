using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePRACH_RACH_Info_VHCR_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info_VHCR_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// PRACH-RACH-Info-VHCR-r7
			// ∟ timeslot: 
			// TimeslotNumber
			formatData.BeginIE("timeslot", ie.timeslot.GetValueText());
			ie.timeslot.FormatIE(formatData, context);
			formatData.EndIE();
			// ∟ channelisationCodeList: 
			// TDD768-PRACH-CCodeList
			formatData.BeginIE("channelisationCodeList", ie.channelisationCodeList.GetValueText());
			ie.channelisationCodeList.FormatIE(formatData, context);
			formatData.EndIE();
			// ∟ prach-Midamble: 
			// Lookup as follows
			// Table: PRACH_MidambleTable
			// Condition not evaluated
			formatData.AddField(
				"prach-Midamble", 
				string.Format("{0}", PRACH_MidambleTable.Lookup(ie.prach_Midamble)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info_VHCR_r7 ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info_VHCR_r7 ie)
		{
			return "PRACH_RACH_Info_VHCR_r7";
		}
	}
}

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_CCTrCH_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrCH_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// UL-CCTrCH-r7
			// ∟ tfcs-ID: 
			// TFCS-IdentityPlain
			// O
			if (ie.Optionaltfcs_ID != null)
			{
				formatData.BeginIE("tfcs-ID", ie.Optionaltfcs_ID.GetValueText());
				ie.Optionaltfcs_ID.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// ∟ ul-TargetSIR: 
			// UL-TargetSIR
			formatData.BeginIE("ul-TargetSIR", ie.ul_TargetSIR.GetValueText());
			ie.ul_TargetSIR.FormatIE(formatData, context);
			formatData.EndIE();
			// ∟ timeInfo: 
			// TimeInfo
			formatData.BeginIE("timeInfo", ie.timeInfo.GetValueText());
			ie.timeInfo.FormatIE(formatData, context);
			formatData.EndIE();
			// ∟ commonTimeslotInfo: 
			// CommonTimeslotInfo
			// O
			if (ie.OptionalcommonTimeslotInfo != null)
			{
				formatData.BeginIE("commonTimeslotInfo", ie.OptionalcommonTimeslotInfo.GetValueText());
				ie.OptionalcommonTimeslotInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// ∟ tddOption: 
			// Choice: tdd-Option
			// Field 1 to "tdd384"
			// Field 2 to "tdd768"
			// Field 3 to "tdd128"
			formatData.AddField(
				"tddOption", 
				ie._choice_2 == 0 ? "tdd384" :
				ie._choice_2 == 1 ? "tdd768" :
				ie._choice_2 == 2 ? "tdd128" :
				"ERROR Unknown choice");
			// ∟ tdd384
			// O
			if (ie.Optionaltdd384 != null)
			{
				// tdd384 extension
				// ∟ ul-CCTrCH-TimeslotsCodes
				// UplinkTimeslotsCodes
				// O
				if (ie.Optionaltdd384.Optionalul_CCTrCH_TimeslotsCodes != null)
				{
					formatData.BeginIE("ul-CCTrCH-TimeslotsCodes", ie.Optionaltdd384.Optionalul_CCTrCH_TimeslotsCodes.GetValueText());
					ie.Optionaltdd384.Optionalul_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			// ∟ tdd768
			// O
			if (ie.Optionaltdd768 != null)
			{
				// tdd768 extension
				// ∟ ul-CCTrCH-TimeslotsCodes
				// UplinkTimeslotsCodes-VHCR
				// O
				if (ie.Optionaltdd768.Optionalul_CCTrCH_TimeslotsCodes != null)
				{
					formatData.BeginIE("ul-CCTrCH-TimeslotsCodes", ie.Optionaltdd768.Optionalul_CCTrCH_TimeslotsCodes.GetValueText());
					ie.Optionaltdd768.Optionalul_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			// ∟ tdd128
			// O
			if (ie.Optionaltdd128 != null)
			{
				// tdd128 extension
				// ∟ ul-CCTrCH-TimeslotsCodes
				// UplinkTimeslotsCodes-LCR-r7
				// O
				if (ie.Optionaltdd128.Optionalul_CCTrCH_TimeslotsCodes != null)
				{
					formatData.BeginIE("ul-CCTrCH-TimeslotsCodes", ie.Optionaltdd128.Optionalul_CCTrCH_TimeslotsCodes.GetValueText());
					ie.Optionaltdd128.Optionalul_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrCH_r7 ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrCH_r7 ie)
		{
			return "UL_CCTrCH_r7";
		}
	}
}

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class IeE_CSFB_r9
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeE_CSFB_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			///<ContextVars>
			///</ContextVars>
			/// if (messageContCDMA2000_1XRTT_r9_present) 
			if (ie.OptionalmessageContCDMA2000_1XRTT_r9 != null)
			{
				/// messageContCDMA2000_1XRTT_r9 
				{
					formatData.BeginIE("messageContCDMA2000-1XRTT-r9", ie.OptionalmessageContCDMA2000_1XRTT_r9.messageContCDMA2000_1XRTT_r9.GetValueText());
					ie.OptionalmessageContCDMA2000_1XRTT_r9.messageContCDMA2000_1XRTT_r9.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			/// if (mobilityCDMA2000_HRPD_r9_present) 
			if (ie.OptionalmobilityCDMA2000_HRPD_r9 != null)
			{
				string choice_1 = string.Empty;
				switch (ie.OptionalmobilityCDMA2000_HRPD_r9.mobilityCDMA2000_HRPD_r9)
				{
					case 0:
						choice_1 = "handoverToHRPD";
						break;
					case 1:
						choice_1 = "cellChangeOrder";
						break;
					default:
						choice_1 = "Unknown";
						break;
				}
				formatData.AddField("E-CSFB-r9", choice_1, new object[0]);
			}
			/// if (messageContCDMA2000_HRPD_r9_present) 
			if (ie.OptionalmessageContCDMA2000_HRPD_r9 != null)
			{
				/// messageContCDMA2000_HRPD_r9 
				{
					formatData.BeginIE("messageContCDMA2000-HRPD-r9", ie.OptionalmessageContCDMA2000_HRPD_r9.messageContCDMA2000_HRPD_r9.GetValueText());
					ie.OptionalmessageContCDMA2000_HRPD_r9.messageContCDMA2000_HRPD_r9.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			/// if (redirectCarrierCDMA2000_HRPD_r9_present) 
			if (ie.OptionalredirectCarrierCDMA2000_HRPD_r9 != null)
			{
				/// redirectCarrierCDMA2000_HRPD_r9 
				{
					formatData.BeginIE("redirectCarrierCDMA2000-HRPD-r9", IeCarrierFreqCDMA2000.GetValueText(ie.OptionalredirectCarrierCDMA2000_HRPD_r9));
					IeCarrierFreqCDMA2000.FormatIE(ie.OptionalredirectCarrierCDMA2000_HRPD_r9, formatData, context);
					formatData.EndIE();
				}
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeE_CSFB_r9 ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeE_CSFB_r9 ie)
		{
			return "E-CSFB-r9";
		}
	}
}

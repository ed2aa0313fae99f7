using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHandoverFromUTRANCommand_EUTRA_r11_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_EUTRA_r11_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			{
				if(ie.Optionalrsr_vcc_Info != null)
				{
					formatData.BeginIE("rsr-vcc-Info", ie.Optionalrsr_vcc_Info.GetValueText());
					ie.Optionalrsr_vcc_Info.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalactivationTime != null)
				{
					formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
					ie.OptionalactivationTime.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionaltoHandoverRAB_Info != null)
				{
					formatData.BeginIE("toHandoverRAB-Info", ie.OptionaltoHandoverRAB_Info.GetValueText());
					ie.OptionaltoHandoverRAB_Info.FormatIE(formatData, context);
					formatData.EndIE();
				}
				formatData.BeginIE("eutra-Message", ie.eutra_Message.GetValueText());
					ie.eutra_Message.FormatIE(formatData, context);
					formatData.EndIE();
				

			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_EUTRA_r11_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_EUTRA_r11_IEs ie)
		{
			return "HandoverFromUTRANCommand_EUTRA_r11_IEs";
		}
	}
}

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.BraneNia
{
    // Disable warning "Missing XML comment for publicly visible type"
    // as there is no interface documentation for Events and functions.
    
#pragma warning disable 1591

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUasMessageCtrl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeUasMessageCtrl ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalresult != null)
			{
				formatData.BeginIE(ie.Optionalresult.GetName(), ie.Optionalresult.GetValueText());
				ie.Optionalresult.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaldefSetting != null)
			{
				formatData.BeginIE(ie.OptionaldefSetting.GetName(), ie.OptionaldefSetting.GetValueText());
				ie.OptionaldefSetting.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalmsgState1 != null)
			{
				formatData.BeginIE(ie.OptionalmsgState1.GetName(), ie.OptionalmsgState1.GetValueText());
				ie.OptionalmsgState1.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalmsgDiscard1 != null)
			{
			formatData.BeginIE("msgDiscard1", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard1));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard1, formatData, context);
			formatData.EndIE();
			}
		
			if (ie.OptionalmsgDiscard2 != null)
			{
			formatData.BeginIE("msgDiscard2", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard2));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard2, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard3 != null)
			{
			formatData.BeginIE("msgDiscard3", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard3));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard3, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard4 != null)
			{
			formatData.BeginIE("msgDiscard4", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard4));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard4, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard5 != null)
			{
			formatData.BeginIE("msgDiscard5", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard5));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard5, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard6 != null)
			{
			formatData.BeginIE("msgDiscard6", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard6));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard6, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard7 != null)
			{
			formatData.BeginIE("msgDiscard7", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard7));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard7, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard8 != null)
			{
			formatData.BeginIE("msgDiscard8", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard8));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard8, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard9 != null)
			{
			formatData.BeginIE("msgDiscard9", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard9));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard9, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard10 != null)
			{
			formatData.BeginIE("msgDiscard10", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard10));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard10, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard11 != null)
			{
			formatData.BeginIE("msgDiscard11", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard11));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard11, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard12 != null)
			{
			formatData.BeginIE("msgDiscard12", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard12));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard12, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard13 != null)
			{
			formatData.BeginIE("msgDiscard13", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard13));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard13, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard14 != null)
			{
			formatData.BeginIE("msgDiscard14", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard14));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard14, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard15 != null)
			{
			formatData.BeginIE("msgDiscard15", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard15));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard15, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard16 != null)
			{
			formatData.BeginIE("msgDiscard16", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard16));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard16, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard17 != null)
			{
			formatData.BeginIE("msgDiscard17", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard17));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard17, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard18 != null)
			{
			formatData.BeginIE("msgDiscard18", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard18));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard18, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard19 != null)
			{
			formatData.BeginIE("msgDiscard19", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard19));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard19, formatData, context);
			formatData.EndIE();
			}
		

			if (ie.OptionalmsgDiscard20 != null)
			{
			formatData.BeginIE("msgDiscard20", IeCCUasMessageDiscard.GetValueText(ie.OptionalmsgDiscard20));
			IeCCUasMessageDiscard.FormatIE(ie.OptionalmsgDiscard20, formatData, context);
			formatData.EndIE();
			}

			if (ie.OptionalmsgStatus != null)
			{
				formatData.BeginIE(ie.OptionalmsgStatus.GetName(), ie.OptionalmsgStatus.GetValueText());
				ie.OptionalmsgStatus.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalmsgState2 != null)
			{
				formatData.BeginIE(ie.OptionalmsgState2.GetName(), ie.OptionalmsgState2.GetValueText());
				ie.OptionalmsgState2.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeUasMessageCtrl ie) 
		{
			return string.Empty;

		}
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeUasMessageCtrl ie) 
		{
			return "UasMessageCtrl";
			}
		
	}
}

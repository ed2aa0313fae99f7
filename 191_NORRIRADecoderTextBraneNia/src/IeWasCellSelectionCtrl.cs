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
	public static class IeWasCellSelectionCtrl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeWasCellSelectionCtrl ie, FormatData formatData, TextDecoderContext context)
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

			if (ie.OptionalUarfcnList != null)
			{
				formatData.BeginIE(ie.OptionalUarfcnList.GetName(), ie.OptionalUarfcnList.GetValueText());
				ie.OptionalUarfcnList.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalSC != null)
			{
				formatData.BeginIE(ie.OptionalSC.GetName(), ie.OptionalSC.GetValueText());
				ie.OptionalSC.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeWasCellSelectionCtrl ie) 
		{
			return string.Empty;

		}
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeWasCellSelectionCtrl ie) 
		{
			return "WasCellSelectionCtrl";
			}
		
	}
}

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUnstructuredSSrequest
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUnstructuredSSrequest ie, FormatData formatData, TextDecoderContext context)
		{
			IeussdDataCodingScheme.FormatIE(ie.ussdDataCodingScheme, formatData, context);
			if(ie.OptionalUSSDString != null)
			{
				IeTextString_7bit.FormatIE(ie.OptionalUSSDString, formatData, context);
			}
			if(ie.OptionalparameterData != null)
			{
				formatData.BeginIE(ie.OptionalparameterData.GetName(), ie.OptionalparameterData.GetValueText());
				ie.OptionalparameterData.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalAlertingPattern != null)
			{
				formatData.BeginIE(ie.OptionalAlertingPattern.AlertingPatternParameterData.GetName(), ie.OptionalAlertingPattern.AlertingPatternParameterData.GetValueText());
				ie.OptionalAlertingPattern.AlertingPatternParameterData.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionalmsisdn != null)
			{
				formatData.BeginIE(ie.Optionalmsisdn.msisdnParameterData.GetName(), ie.Optionalmsisdn.msisdnParameterData.GetValueText());
				ie.Optionalmsisdn.msisdnParameterData.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUnstructuredSSrequest ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUnstructuredSSrequest ie)
		{
            return "Unstructured SS Request";
		}
	}
}

namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGasCellSelectionCtrl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGasCellSelectionCtrl ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalresult != null) {
				formatData.BeginIE(IeCCResultCodeIE.GetName(ie.Optionalresult), IeCCResultCodeIE.GetValueText(ie.Optionalresult));
				IeCCResultCodeIE.FormatIE(ie.Optionalresult, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaldefSetting != null) {
				formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionaldefSetting));
				IeCCDefaultSetting.FormatIE(ie.OptionaldefSetting, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalallowedArfcn != null) {
				formatData.BeginIE("allowedArfcn", IeCCGsmARFCNList.GetValueText(ie.OptionalallowedArfcn));
				IeCCGsmARFCNList.FormatIE(ie.OptionalallowedArfcn, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalpreventedArfcn != null) {
				formatData.BeginIE("preventedArfcn", IeCCGsmARFCNList.GetValueText(ie.OptionalpreventedArfcn));
				IeCCGsmARFCNList.FormatIE(ie.OptionalpreventedArfcn, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalrangeArfcn != null) {
				formatData.BeginIE("rangeArfcn", IeCCGsmARFCNRange.GetValueText(ie.OptionalrangeArfcn));
				IeCCGsmARFCNRange.FormatIE(ie.OptionalrangeArfcn, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalrangeArfcn2 != null) {
				formatData.BeginIE("rangeArfcn", IeCCGsmARFCNRange.GetValueText(ie.OptionalrangeArfcn2));
				IeCCGsmARFCNRange.FormatIE(ie.OptionalrangeArfcn2, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalrangeArfcn3 != null) {
				formatData.BeginIE("rangeArfcn", IeCCGsmARFCNRange.GetValueText(ie.OptionalrangeArfcn3));
				IeCCGsmARFCNRange.FormatIE(ie.OptionalrangeArfcn3, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalrangeArfcn4 != null) {
				formatData.BeginIE("rangeArfcn", IeCCGsmARFCNRange.GetValueText(ie.OptionalrangeArfcn4));
				IeCCGsmARFCNRange.FormatIE(ie.OptionalrangeArfcn4, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGasCellSelectionCtrl ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGasCellSelectionCtrl ie)
		{
			return "GAS Cell Selection Ctrl";
		}
	}
}

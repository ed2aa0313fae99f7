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
	public static class IeWasBlerCtrl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeWasBlerCtrl ie, FormatData formatData, TextDecoderContext context)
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

			if (ie.Optionalvalue != null) {
				formatData.BeginIE(IeCCWcdmaBlerValue.GetName(ie.Optionalvalue), IeCCWcdmaBlerValue.GetValueText(ie.Optionalvalue));
				IeCCWcdmaBlerValue.FormatIE(ie.Optionalvalue, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeWasBlerCtrl ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeWasBlerCtrl ie)
		{
			return "WAS Bler Ctrl";
		}
	}
}

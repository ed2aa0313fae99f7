namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.IO;
	using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAudioProfileFileCtrl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeAudioProfileFileCtrl ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalResult != null) {
				formatData.BeginIE(IeCCResultCodeIE.GetName(ie.OptionalResult), IeCCResultCodeIE.GetValueText(ie.OptionalResult));
				IeCCResultCodeIE.FormatIE(ie.OptionalResult, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalDefaultSetting != null) {
				formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionalDefaultSetting), IeCCDefaultSetting.GetValueText(ie.OptionalDefaultSetting));
				IeCCDefaultSetting.FormatIE(ie.OptionalDefaultSetting, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalfilename != null) {
				formatData.BeginIE(IeCCMultimediaAudioProfileFilename.GetName(ie.Optionalfilename), IeCCMultimediaAudioProfileFilename.GetValueText(ie.Optionalfilename));
				IeCCMultimediaAudioProfileFilename.FormatIE(ie.Optionalfilename, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeAudioProfileFileCtrl ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeAudioProfileFileCtrl ie)
		{
			return "Audio Profile File Ctrl";
		}
	}
}

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Extension methods for IeInternalCommonControl_Multimedia
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInternalCommonControl_Multimedia
	{
		/// <summary>
		/// Formats the specified ie
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_Multimedia ie, FormatData formatData, TextDecoderContext context)
		{
			if ( ie.OptionalAudioProfileFileCtrl != null) {
				formatData.BeginIE(IeAudioProfileFileCtrl.GetName(ie.OptionalAudioProfileFileCtrl), IeAudioProfileFileCtrl.GetValueText(ie.OptionalAudioProfileFileCtrl));
				IeAudioProfileFileCtrl.FormatIE(ie.OptionalAudioProfileFileCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalMULTIMEDIA_NOT_IN_DECODER != null) {
				if ( ie.OptionalMULTIMEDIA_NOT_IN_DECODER.OptionalResult != null) {
					formatData.BeginIE(IeCCResultCodeIE.GetName(ie.OptionalMULTIMEDIA_NOT_IN_DECODER.OptionalResult), IeCCResultCodeIE.GetValueText(ie.OptionalMULTIMEDIA_NOT_IN_DECODER.OptionalResult));
					IeCCResultCodeIE.FormatIE(ie.OptionalMULTIMEDIA_NOT_IN_DECODER.OptionalResult, formatData, context);
					formatData.EndIE();
				}
				if ( ie.OptionalMULTIMEDIA_NOT_IN_DECODER.OptionalDefaultSetting != null) {
					formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionalMULTIMEDIA_NOT_IN_DECODER.OptionalDefaultSetting), IeCCDefaultSetting.GetValueText(ie.OptionalMULTIMEDIA_NOT_IN_DECODER.OptionalDefaultSetting));
					IeCCDefaultSetting.FormatIE(ie.OptionalMULTIMEDIA_NOT_IN_DECODER.OptionalDefaultSetting, formatData, context);
					formatData.EndIE();
				}
				formatData.BeginIE("Contents", IeTvpContentArray.GetValueText(ie.OptionalMULTIMEDIA_NOT_IN_DECODER.Contents));
				IeTvpContentArray.FormatIE(ie.OptionalMULTIMEDIA_NOT_IN_DECODER.Contents, formatData, context);
				formatData.EndIE();
			}
		}
	
		/// <summary>
		/// Gets the value text
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_Multimedia ie)
		{
			return string.Empty;
		}
	
		/// <summary>
		/// Gets the name
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_Multimedia ie)
		{
			return "Internal Common Control_Multimedia";
		}
	}
}

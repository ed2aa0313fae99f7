using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Extension methods for IeInternalCommonControl_UAS
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInternalCommonControl_UAS
	{
		/// <summary>
		/// Formats the specified ie
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_UAS ie, FormatData formatData, TextDecoderContext context)
		{
			if ( ie.OptionalUasMessageCtrl != null) {
				formatData.BeginIE(IeUasMessageCtrl.GetName(ie.OptionalUasMessageCtrl), IeUasMessageCtrl.GetValueText(ie.OptionalUasMessageCtrl));
				IeUasMessageCtrl.FormatIE(ie.OptionalUasMessageCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalUAS_NOT_IN_DECODER != null) {
				if ( ie.OptionalUAS_NOT_IN_DECODER.Optionalresult != null) {
					formatData.BeginIE(IeCCResultCodeIE.GetName(ie.OptionalUAS_NOT_IN_DECODER.Optionalresult), IeCCResultCodeIE.GetValueText(ie.OptionalUAS_NOT_IN_DECODER.Optionalresult));
					IeCCResultCodeIE.FormatIE(ie.OptionalUAS_NOT_IN_DECODER.Optionalresult, formatData, context);
					formatData.EndIE();
				}
				if ( ie.OptionalUAS_NOT_IN_DECODER.OptionaldefSetting != null) {
					formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionalUAS_NOT_IN_DECODER.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionalUAS_NOT_IN_DECODER.OptionaldefSetting));
					IeCCDefaultSetting.FormatIE(ie.OptionalUAS_NOT_IN_DECODER.OptionaldefSetting, formatData, context);
					formatData.EndIE();
				}
				formatData.BeginIE("Contents", IeTvpContentArray.GetValueText(ie.OptionalUAS_NOT_IN_DECODER.Contents));
				IeTvpContentArray.FormatIE(ie.OptionalUAS_NOT_IN_DECODER.Contents, formatData, context);
				formatData.EndIE();
			}
		}
	
		/// <summary>
		/// Gets the value text
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_UAS ie)
		{
			return string.Empty;
		}
	
		/// <summary>
		/// Gets the name
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_UAS ie)
		{
			return "Internal Common Control_UAS";
		}
	}
}

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Extension methods for IeInternalCommonControl_CAS
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInternalCommonControl_CAS
	{
		/// <summary>
		/// Formats the specified ie
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_CAS ie, FormatData formatData, TextDecoderContext context)
		{
			if ( ie.OptionalCasAccessClassCtrl != null) {
				formatData.BeginIE(IeCasAccessClassCtrl.GetName(ie.OptionalCasAccessClassCtrl), IeCasAccessClassCtrl.GetValueText(ie.OptionalCasAccessClassCtrl));
				IeCasAccessClassCtrl.FormatIE(ie.OptionalCasAccessClassCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalCasSystemCapabilityCtrl != null) {
				formatData.BeginIE(IeCasSystemCapabilityCtrl.GetName(ie.OptionalCasSystemCapabilityCtrl), IeCasSystemCapabilityCtrl.GetValueText(ie.OptionalCasSystemCapabilityCtrl));
				IeCasSystemCapabilityCtrl.FormatIE(ie.OptionalCasSystemCapabilityCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalCasLockPlmnCtrl != null) {
				formatData.BeginIE(IeCasLockPlmnCtrl.GetName(ie.OptionalCasLockPlmnCtrl), IeCasLockPlmnCtrl.GetValueText(ie.OptionalCasLockPlmnCtrl));
				IeCasLockPlmnCtrl.FormatIE(ie.OptionalCasLockPlmnCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalCasSpeechCapabilityCtrl != null) {
				formatData.BeginIE(IeCasSpeechCapabilityCtrl.GetName(ie.OptionalCasSpeechCapabilityCtrl), IeCasSpeechCapabilityCtrl.GetValueText(ie.OptionalCasSpeechCapabilityCtrl));
				IeCasSpeechCapabilityCtrl.FormatIE(ie.OptionalCasSpeechCapabilityCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalCasEdgeCapabilityCtrl != null) {
				formatData.BeginIE(IeCasEdgeCapabilityCtrl.GetName(ie.OptionalCasEdgeCapabilityCtrl), IeCasEdgeCapabilityCtrl.GetValueText(ie.OptionalCasEdgeCapabilityCtrl));
				IeCasEdgeCapabilityCtrl.FormatIE(ie.OptionalCasEdgeCapabilityCtrl, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalCAS_NOT_IN_DECODER != null) {
				if ( ie.OptionalCAS_NOT_IN_DECODER.Optionalresult != null) {
					formatData.BeginIE(IeCCResultCodeIE.GetName(ie.OptionalCAS_NOT_IN_DECODER.Optionalresult), IeCCResultCodeIE.GetValueText(ie.OptionalCAS_NOT_IN_DECODER.Optionalresult));
					IeCCResultCodeIE.FormatIE(ie.OptionalCAS_NOT_IN_DECODER.Optionalresult, formatData, context);
					formatData.EndIE();
				}
				if ( ie.OptionalCAS_NOT_IN_DECODER.OptionaldefSetting != null) {
					formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionalCAS_NOT_IN_DECODER.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionalCAS_NOT_IN_DECODER.OptionaldefSetting));
					IeCCDefaultSetting.FormatIE(ie.OptionalCAS_NOT_IN_DECODER.OptionaldefSetting, formatData, context);
					formatData.EndIE();
				}
				formatData.BeginIE("Contents", IeTvpContentArray.GetValueText(ie.OptionalCAS_NOT_IN_DECODER.Contents));
				IeTvpContentArray.FormatIE(ie.OptionalCAS_NOT_IN_DECODER.Contents, formatData, context);
				formatData.EndIE();
			}
		}
	
		/// <summary>
		/// Gets the value text
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_CAS ie)
		{
			return string.Empty;
		}
	
		/// <summary>
		/// Gets the name
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_CAS ie)
		{
			return "Internal Common Control_CAS";
		}
	}
}

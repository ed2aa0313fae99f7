using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;


namespace NORRIRA.Decoder.Text.BraneNia 
{
	/// <summary>
	/// Provides text decoding services for <c>IeInternalCommonControl_WAS</c>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInternalCommonControl_WAS
	{
		/// <summary>
		/// 	Creates formatted text representation for an instance of <see cref = "NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_WAS"/>
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_WAS ie, FormatData formatData, TextDecoderContext context)
		{
			if (null != ie.OptionalWasScanCtrl)
			{
				formatData.BeginIE(IeWasScanningCtrl.GetName(ie.OptionalWasScanCtrl), IeWasScanningCtrl.GetValueText(ie.OptionalWasScanCtrl));
				IeWasScanningCtrl.FormatIE(ie.OptionalWasScanCtrl, formatData, context);
				formatData.EndIE();
			}
			
			if (null != ie.OptionalWasBandCtrl)
			{
				formatData.BeginIE(IeWasBandCtrl.GetName(ie.OptionalWasBandCtrl), IeWasBandCtrl.GetValueText(ie.OptionalWasBandCtrl));
				IeWasBandCtrl.FormatIE(ie.OptionalWasBandCtrl, formatData, context);
				formatData.EndIE();
			}
			
			if (null != ie.OptionalWasBarCtrl)
			{
				formatData.BeginIE(IeWasCellBarCtrl.GetName(ie.OptionalWasBarCtrl), IeWasCellBarCtrl.GetValueText(ie.OptionalWasBarCtrl));
				IeWasCellBarCtrl.FormatIE(ie.OptionalWasBarCtrl, formatData, context);
				formatData.EndIE();
			}
			
			if (null != ie.OptionalWasCellSelectCtrl)
			{
				formatData.BeginIE(IeWasCellSelectionCtrl.GetName(ie.OptionalWasCellSelectCtrl), IeWasCellSelectionCtrl.GetValueText(ie.OptionalWasCellSelectCtrl));
				IeWasCellSelectionCtrl.FormatIE(ie.OptionalWasCellSelectCtrl, formatData, context);
				formatData.EndIE();
			}
			
			if (null != ie.OptionalWasBlerCtrl)
			{
				formatData.BeginIE(IeWasBlerCtrl.GetName(ie.OptionalWasBlerCtrl), IeWasBlerCtrl.GetValueText(ie.OptionalWasBlerCtrl));
				IeWasBlerCtrl.FormatIE(ie.OptionalWasBlerCtrl, formatData, context);
				formatData.EndIE();
			}
			
			if (null != ie.OptionalWasRrcRadioCapabilityCtrl)
			{
				formatData.BeginIE(IeWasRRCRadioCapabilityCtrl.GetName(ie.OptionalWasRrcRadioCapabilityCtrl), IeWasRRCRadioCapabilityCtrl.GetValueText(ie.OptionalWasRrcRadioCapabilityCtrl));
				IeWasRRCRadioCapabilityCtrl.FormatIE(ie.OptionalWasRrcRadioCapabilityCtrl, formatData, context);
				formatData.EndIE();
			}
			
			if (null != ie.OptionalWAS_NOT_IN_DECODER)
			{
				if (null != ie.OptionalWAS_NOT_IN_DECODER.Optionalresult)
				{
					formatData.BeginIE(IeCCResultCodeIE.GetName(ie.OptionalWAS_NOT_IN_DECODER.Optionalresult), IeCCResultCodeIE.GetValueText(ie.OptionalWAS_NOT_IN_DECODER.Optionalresult));
					IeCCResultCodeIE.FormatIE(ie.OptionalWAS_NOT_IN_DECODER.Optionalresult, formatData, context);
					formatData.EndIE();
				}
				
				if (null != ie.OptionalWAS_NOT_IN_DECODER.OptionaldefSetting)
				{
					formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionalWAS_NOT_IN_DECODER.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionalWAS_NOT_IN_DECODER.OptionaldefSetting));
					IeCCDefaultSetting.FormatIE(ie.OptionalWAS_NOT_IN_DECODER.OptionaldefSetting, formatData, context);
					formatData.EndIE();
				}
				
				formatData.BeginIE("Contents", IeTvpContentArray.GetValueText(ie.OptionalWAS_NOT_IN_DECODER.Contents));
				IeTvpContentArray.FormatIE(ie.OptionalWAS_NOT_IN_DECODER.Contents, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_WAS ie){
			
			return String.Empty;
			
		}
				
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_WAS ie){
			
			return "IeInternalCommonControl_WAS";
		}
	}
}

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
	/// Provides text decoding services for <c>IeInternalCommonControl_BSYS</c>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInternalCommonControl_BSYS
	{
		/// <summary>
		/// 	Creates formatted text representation for an instance of <see cref = "NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_BSYS"/>
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_BSYS ie, FormatData formatData, TextDecoderContext context)
		{
			if (null != ie.OptionalGdfsReadUnitPartialCtrl)
			{
				formatData.BeginIE(IeGdfsReadUnitPartialCtrl.GetName(ie.OptionalGdfsReadUnitPartialCtrl), IeGdfsReadUnitPartialCtrl.GetValueText(ie.OptionalGdfsReadUnitPartialCtrl));
				IeGdfsReadUnitPartialCtrl.FormatIE(ie.OptionalGdfsReadUnitPartialCtrl, formatData, context);
				formatData.EndIE();
			}
			
			if (null != ie.OptionalBSYS_NOT_IN_DECODER)
			{
				if (null != ie.OptionalBSYS_NOT_IN_DECODER.OptionalResult)
				{
					formatData.BeginIE(IeCCResultCodeIE.GetName(ie.OptionalBSYS_NOT_IN_DECODER.OptionalResult), IeCCResultCodeIE.GetValueText(ie.OptionalBSYS_NOT_IN_DECODER.OptionalResult));
					IeCCResultCodeIE.FormatIE(ie.OptionalBSYS_NOT_IN_DECODER.OptionalResult, formatData, context);
					formatData.EndIE();
				}
				
				if (null != ie.OptionalBSYS_NOT_IN_DECODER.OptionalDefaultSetting)
				{
					formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionalBSYS_NOT_IN_DECODER.OptionalDefaultSetting), IeCCDefaultSetting.GetValueText(ie.OptionalBSYS_NOT_IN_DECODER.OptionalDefaultSetting));
					IeCCDefaultSetting.FormatIE(ie.OptionalBSYS_NOT_IN_DECODER.OptionalDefaultSetting, formatData, context);
					formatData.EndIE();
				}
				
				formatData.BeginIE("Contents", IeTvpContentArray.GetValueText(ie.OptionalBSYS_NOT_IN_DECODER.Contents));
				IeTvpContentArray.FormatIE(ie.OptionalBSYS_NOT_IN_DECODER.Contents, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_BSYS ie){
			
			return String.Empty;
			
		}
				
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_BSYS ie){
			
			return "IeInternalCommonControl_BSYS";
		}
	}
}

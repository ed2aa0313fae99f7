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
	/// Provides text decoding services for <c>IeGasCellBarCtrl</c>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGasCellBarCtrl
	{
		/// <summary>
		/// 	Creates formatted text representation for an instance of <see cref = "NORRIRA.Decoder.Messages.BraneNia.IeGasCellBarCtrl"/>
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGasCellBarCtrl ie, FormatData formatData, TextDecoderContext context)
		{
			if (null != ie.Optionalresult)
			{
				formatData.BeginIE(IeCCResultCodeIE.GetName(ie.Optionalresult), IeCCResultCodeIE.GetValueText(ie.Optionalresult));
				IeCCResultCodeIE.FormatIE(ie.Optionalresult, formatData, context);
				formatData.EndIE();
			}
			
			if (null != ie.OptionaldefSetting)
			{
				formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionaldefSetting));
				IeCCDefaultSetting.FormatIE(ie.OptionaldefSetting, formatData, context);
				formatData.EndIE();
			}
			
			if (null != ie.Optionalmode)
			{
				formatData.BeginIE(IeCCGsmCellBarMode.GetName(ie.Optionalmode), IeCCGsmCellBarMode.GetValueText(ie.Optionalmode));
				IeCCGsmCellBarMode.FormatIE(ie.Optionalmode, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGasCellBarCtrl ie){
			
			return String.Empty;
			
		}
				
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGasCellBarCtrl ie){
			
			return "IeGasCellBarCtrl";
		}
	}
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>Class for IE MTR_ScanProgressOnly_Ie</summary>
	/// <remarks>Only scan progress</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMTR_Scan_Progress_OnlyIe
	{
		/// <summary>Utility method for formatting the IE as text</summary>
		/// <param name="ie">The IE</param>
		/// <param name="formatData">Formating configuration</param>
		/// <param name="context">Decoder context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_Progress_OnlyIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE(IeFrequencyProgressIE.GetName(ie.Progress), IeFrequencyProgressIE.GetValueText(ie.Progress));
			IeFrequencyProgressIE.FormatIE(ie.Progress, formatData, context);
			formatData.EndIE();
		}

		/// <summary>Utility method for formatting Value Text</summary>
        /// <param name="ie">The IE</param>
		/// <returns>The text for the value</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_Progress_OnlyIe ie)
        {
			return "";
		}

		/// <summary>Utility method for getting the IE name</summary>
        /// <param name="ie">The IE</param>
		/// <returns>The name of the IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_Progress_OnlyIe ie)
        {
			return "MTR Scan Progress Only";
		}
	}
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>Class for IE MTR_ScanPlatformfoundIe</summary>
	/// <remarks>Progress,network and platform found</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMTR_Scan_PlatformfoundIe
	{
		/// <summary>Utility method for formatting the IE as text</summary>
		/// <param name="ie">The IE</param>
		/// <param name="formatData">Formating configuration</param>
		/// <param name="context">Decoder context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_PlatformfoundIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE(IeFrequencyProgressIE.GetName(ie.Progress), IeFrequencyProgressIE.GetValueText(ie.Progress));
			IeFrequencyProgressIE.FormatIE(ie.Progress, formatData, context);
			formatData.EndIE();
			formatData.AddField("NetworkID", ie.NetworkID);
			formatData.AddField("PlatformID", ie.PlatformID);
			formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetName(ie.NetworkName), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.NetworkName));
			NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.NetworkName, formatData, context);
			formatData.EndIE();
		}

		/// <summary>Utility method for formatting Value Text</summary>
        /// <param name="ie">The IE</param>
		/// <returns>The text for the value</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_PlatformfoundIe ie)
        {
			return "";
		}

		/// <summary>Utility method for getting the IE name</summary>
        /// <param name="ie">The IE</param>
		/// <returns>The name of the IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_PlatformfoundIe ie)
        {
			return "MTR Scan Platformfound";
		}
	}
}

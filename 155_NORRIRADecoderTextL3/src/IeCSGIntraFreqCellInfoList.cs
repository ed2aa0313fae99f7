using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// CSGIntraFreqCellInfoList
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSGIntraFreqCellInfoList
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeCSGIntraFreqCellInfoList ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("CSGCellInfoList", IeCSGCellInfoList.GetValueText(ie.containedType));
			IeCSGCellInfoList.FormatIE(ie.containedType, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeCSGIntraFreqCellInfoList ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeCSGIntraFreqCellInfoList ie)
		{
			return "CSGIntraFreqCellInfoList"; 
		}
	}
}

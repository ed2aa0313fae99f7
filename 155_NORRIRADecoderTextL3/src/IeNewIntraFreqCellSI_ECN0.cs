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
	/// NewIntraFreqCellSI_ECN0
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNewIntraFreqCellSI_ECN0
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeNewIntraFreqCellSI_ECN0 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalintraFreqCellID != null)
			{
				formatData.BeginIE("intraFreqCellID", IeIntraFreqCellID.GetValueText(ie.OptionalintraFreqCellID));
				IeIntraFreqCellID.FormatIE(ie.OptionalintraFreqCellID, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("cellInfo", IeCellInfoSI_ECN0.GetValueText(ie.cellInfo));
			IeCellInfoSI_ECN0.FormatIE(ie.cellInfo, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeNewIntraFreqCellSI_ECN0 ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeNewIntraFreqCellSI_ECN0 ie)
		{
			return "NewIntraFreqCellSI_ECN0"; 
		}
	}
}

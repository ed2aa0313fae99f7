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
	/// UE_RadioAccessCapabBandFDD_ext
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapabBandFDD_ext
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeUE_RadioAccessCapabBandFDD_ext ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName2 = string.Empty;
			proxyName2 = String.Format("{0}", RadioFrequencyBandFDDTable.Lookup(ie.radioFrequencyBandFDD));
			formatData.AddField("radioFrequencyBandFDD", proxyName2);
			formatData.BeginIE("compressedModeMeasCapabFDDList-ext", IeCompressedModeMeasCapabFDDList_ext.GetValueText(ie.compressedModeMeasCapabFDDList_ext));
			IeCompressedModeMeasCapabFDDList_ext.FormatIE(ie.compressedModeMeasCapabFDDList_ext, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeUE_RadioAccessCapabBandFDD_ext ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeUE_RadioAccessCapabBandFDD_ext ie)
		{
			return "UE_RadioAccessCapabBandFDD_ext"; 
		}
	}
}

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
	/// SecondaryServingEDCHCell_Info
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSecondaryServingEDCHCell_Info
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeSecondaryServingEDCHCell_Info ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalprimary_E_RNTI != null)
			{
				formatData.BeginIE("primary-E-RNTI", IeE_RNTI.GetValueText(ie.Optionalprimary_E_RNTI));
				IeE_RNTI.FormatIE(ie.Optionalprimary_E_RNTI, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalsecondary_E_RNTI != null)
			{
				formatData.BeginIE("secondary-E-RNTI", IeE_RNTI.GetValueText(ie.Optionalsecondary_E_RNTI));
				IeE_RNTI.FormatIE(ie.Optionalsecondary_E_RNTI, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeSecondaryServingEDCHCell_Info ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeSecondaryServingEDCHCell_Info ie)
		{
			return "SecondaryServingEDCHCell_Info"; 
		}
	}
}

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
	/// SIR_TFCS_List
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSIR_TFCS_List
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeSIR_TFCS_List ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("SIR-TFCS-List", string.Empty);
				foreach (var arr_item in ie._sequence_1)
				{
					formatData.BeginArrayItem(proxyName);
					formatData.BeginIE(IeSIR_TFCS.GetName(arr_item), IeSIR_TFCS.GetValueText(arr_item));			
					IeSIR_TFCS.FormatIE(arr_item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();					
				}
				formatData.EndArray();
			}
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeSIR_TFCS_List ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeSIR_TFCS_List ie)
		{
			return "SIR_TFCS_List"; 
		}
	}
}

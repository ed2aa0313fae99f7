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
	/// RB_InformationSetupList_r8
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_InformationSetupList_r8
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeRB_InformationSetupList_r8 ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("RB-InformationSetupList-r8", string.Empty);
				foreach (var arr_item in ie._sequence_1)
				{
					formatData.BeginArrayItem(proxyName);
					IeRB_InformationSetup_r8.FormatIE(arr_item, formatData, context);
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
		public static string GetValueText(this IE.IeRB_InformationSetupList_r8 ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeRB_InformationSetupList_r8 ie)
		{
			return "RB_InformationSetupList_r8"; 
		}
	}
}

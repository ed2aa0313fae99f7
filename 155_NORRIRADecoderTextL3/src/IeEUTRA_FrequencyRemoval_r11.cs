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
	/// EUTRA_FrequencyRemoval_r11
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeEUTRA_FrequencyRemoval_r11
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeEUTRA_FrequencyRemoval_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName = string.Empty;
			if (ie._choice_2 == 0)
			{
				proxyName = "removeAllFrequencies";
			}
			else if (ie._choice_2 == 1)
			{
				proxyName = "removeSomeFrequencies";
			}
			else if (ie._choice_2 == 2)
			{
				proxyName = "removeNoFrequencies";
			}
			else
			{
				proxyName = "ERROR Unknown choice" ;
			}
			formatData.AddField("EUTRA-FrequencyRemoval-r11", proxyName);
			if (ie.OptionalremoveSomeFrequencies != null)
			{
				formatData.BeginIE("removeSomeFrequencies", IeFrequenciesToRemove.GetValueText(ie.OptionalremoveSomeFrequencies));
				IeFrequenciesToRemove.FormatIE(ie.OptionalremoveSomeFrequencies, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeEUTRA_FrequencyRemoval_r11 ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeEUTRA_FrequencyRemoval_r11 ie)
		{
			return "EUTRA_FrequencyRemoval_r11"; 
		}
	}
}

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
	/// TDD_PRACH_CCodeList
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTDD_PRACH_CCodeList
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeTDD_PRACH_CCodeList ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName = string.Empty;
			if (ie._choice_2 == 0)
			{
				proxyName = "sf8";
			}
			else if (ie._choice_2 == 1)
			{
				proxyName = "sf16";
			}
			else
			{
				proxyName = "ERROR Unknown choice" ;
			}
			formatData.AddField("TDD-PRACH-CCodeList", proxyName);
			if (ie.Optionalsf8 != null)
			{
				string proxyName2 = string.Empty;
				if (ie.Optionalsf8._sequence_1 != null)
				{
					formatData.BeginArray("sf8", string.Empty);
					foreach (var arr_item in ie.Optionalsf8._sequence_1)
					{
						proxyName2 = String.Format("{0}", TDD_PRACH_CCode8Table.Lookup(arr_item));
						formatData.BeginArrayItem(proxyName2);
						formatData.EndArrayItem();					
					}
					formatData.EndArray();
				}
			}
			{
			if (ie.Optionalsf16 != null)
			{
				string proxyName3 = string.Empty;
				if (ie.Optionalsf16._sequence_2 != null)
				{
					formatData.BeginArray("sf16", string.Empty);
					foreach (var arr_item in ie.Optionalsf16._sequence_2)
					{
						proxyName3 = String.Format("{0}", TDD_PRACH_CCode16Table.Lookup(arr_item));
						formatData.BeginArrayItem(proxyName3);
						formatData.EndArrayItem();					
					}
					formatData.EndArray();
				}
			}
			}
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeTDD_PRACH_CCodeList ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeTDD_PRACH_CCodeList ie)
		{
			return "TDD_PRACH_CCodeList"; 
		}
	}
}

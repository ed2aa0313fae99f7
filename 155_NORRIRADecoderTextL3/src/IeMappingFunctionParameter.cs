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
	/// MappingFunctionParameter
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMappingFunctionParameter
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeMappingFunctionParameter ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName2 = string.Empty;
			proxyName2 = String.Format("{0}", MappingFunctionTypeTable.Lookup(ie.functionType));
			formatData.AddField("functionType", proxyName2);
			if (ie.OptionalmapParameter1 != null)
			{
				formatData.BeginIE("mapParameter1", IeMapParameter.GetValueText(ie.OptionalmapParameter1));
				IeMapParameter.FormatIE(ie.OptionalmapParameter1, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("mapParameter2", IeMapParameter.GetValueText(ie.mapParameter2));
			IeMapParameter.FormatIE(ie.mapParameter2, formatData, context);
			formatData.EndIE();
			if (ie.OptionalupperLimit != null)
			{
				formatData.BeginIE("upperLimit", IeUpperLimit.GetValueText(ie.OptionalupperLimit));
				IeUpperLimit.FormatIE(ie.OptionalupperLimit, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeMappingFunctionParameter ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeMappingFunctionParameter ie)
		{
			return "MappingFunctionParameter"; 
		}
	}
}

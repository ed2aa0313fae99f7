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
	/// CommonTimeslotInfoMBMS
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCommonTimeslotInfoMBMS
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeCommonTimeslotInfoMBMS ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName2 = string.Empty;
			proxyName2 = String.Format("{0}", SecondInterleavingModeTable.Lookup(ie.secondInterleavingMode));
			formatData.AddField("secondInterleavingMode", proxyName2);
			string proxyName3;
			if (ie.Optionaltfci_Coding != null)
			{
				proxyName3 = String.Empty;
				proxyName3 = String.Format("{0}", TFCI_CodingTable.Lookup(ie.Optionaltfci_Coding.Value));
				formatData.AddField("tfci-Coding", proxyName3);
			}
			string proxyName4 = String.Empty;
			proxyName4 = String.Format("{0}", PuncturingLimitTable.Lookup(ie.puncturingLimit));
			formatData.AddField("puncturingLimit", proxyName4);
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeCommonTimeslotInfoMBMS ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeCommonTimeslotInfoMBMS ie)
		{
			return "CommonTimeslotInfoMBMS"; 
		}
	}
}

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
	/// TransportFormatSet_LCR
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransportFormatSet_LCR
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeTransportFormatSet_LCR ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName = string.Empty;
			if (ie._choice_2 == 0)
			{
				proxyName = "dedicatedTransChTFS";
			}
			else if (ie._choice_2 == 1)
			{
				proxyName = "commonTransChTFS-LCR";
			}
			else
			{
				proxyName = "ERROR Unknown choice" ;
			}
			formatData.AddField("TransportFormatSet-LCR", proxyName);
			if (ie.OptionaldedicatedTransChTFS != null)
			{
				formatData.BeginIE("dedicatedTransChTFS", IeDedicatedTransChTFS.GetValueText(ie.OptionaldedicatedTransChTFS));
				IeDedicatedTransChTFS.FormatIE(ie.OptionaldedicatedTransChTFS, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcommonTransChTFS_LCR != null)
			{
				formatData.BeginIE("commonTransChTFS-LCR", IeCommonTransChTFS_LCR.GetValueText(ie.OptionalcommonTransChTFS_LCR));
				IeCommonTransChTFS_LCR.FormatIE(ie.OptionalcommonTransChTFS_LCR, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeTransportFormatSet_LCR ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeTransportFormatSet_LCR ie)
		{
			return "TransportFormatSet_LCR"; 
		}
	}
}

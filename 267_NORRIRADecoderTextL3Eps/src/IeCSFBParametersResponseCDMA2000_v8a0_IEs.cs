using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// DecoderText implementation for the <see cref="IeCSFBParametersResponseCDMA2000_v8a0_IEs"/> class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSFBParametersResponseCDMA2000_v8a0_IEs
	{
		/// <summary> 
		/// Puts the values of this IE into the formatData
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">FormatData with the right format</param>
		/// <param name="context">Context in case the decoding is event based</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSFBParametersResponseCDMA2000_v8a0_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionallateNonCriticalExtension != null)
			{
				{
					formatData.BeginIE(@"lateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
					NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		/// <summary> 
		/// Get the values of this IE as a readable text
		/// </summary>
		/// <param name="ie">The IE to format</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSFBParametersResponseCDMA2000_v8a0_IEs ie)
		{
			return string.Empty;
		}
		
		/// <summary> 
		/// Get the name of this object
		/// </summary>
		/// <param name="ie">The IE</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSFBParametersResponseCDMA2000_v8a0_IEs ie)
		{
			return @"CSFBParametersResponseCDMA2000-v8a0-IEs";
		}
	}
}

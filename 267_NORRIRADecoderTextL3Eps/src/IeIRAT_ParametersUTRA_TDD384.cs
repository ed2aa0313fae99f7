using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// DecoderText implementation for the <see cref="IeIRAT_ParametersUTRA_TDD384"/> class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIRAT_ParametersUTRA_TDD384
	{
		/// <summary> 
		/// Puts the values of this IE into the formatData
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">FormatData with the right format</param>
		/// <param name="context">Context in case the decoding is event based</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD384 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(@"supportedBandListUTRA_TDD384", IeSupportedBandListUTRA_TDD384.GetValueText(ie.supportedBandListUTRA_TDD384));
			IeSupportedBandListUTRA_TDD384.FormatIE(ie.supportedBandListUTRA_TDD384, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary> 
		/// Get the values of this IE as a readable text
		/// </summary>
		/// <param name="ie">The IE to format</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD384 ie)
		{
			return string.Empty;
		}
		
		/// <summary> 
		/// Get the name of this object
		/// </summary>
		/// <param name="ie">The IE</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD384 ie)
		{
			return @"IRAT-ParametersUTRA-TDD384";
		}
	}
}

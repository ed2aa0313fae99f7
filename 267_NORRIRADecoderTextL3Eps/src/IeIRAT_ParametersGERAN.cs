using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using MSGIE = NORRIRA.Decoder.Messages.L3Eps;
using TEXTIE = NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Framework;
	using MSGIE = NORRIRA.Decoder.Messages.L3Eps;
	using TEXTIE = NORRIRA.Decoder.Text.L3Eps;

	/// <summary>
	/// Decoder for the IRAT_Parameters GERAN.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIRAT_ParametersGERAN
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <remarks>
		/// This method may be called to format the IE as a subordinate part of a
		/// message. Note that an IE may be used repeatedly.
		/// </remarks>
		public static void FormatIE(this MSGIE.IeIRAT_ParametersGERAN ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			formatData.BeginIE(gnga8s.qfuvok("˨ϣץۓ՟ݺފ൛ի۴୵؇۾", 32972), IeSupportedBandListGERAN.GetValueText(ie.supportedBandListGERAN));
			
			IeSupportedBandListGERAN.FormatIE(ie.supportedBandListGERAN, formatData, context);
			formatData.EndIE();

			string value = string.Empty;
			if (ie.interRAT_PS_HO_ToGERAN != 0)
			{
				value = gnga8s.qfuvok("Կ৯۩", 13095);
			}
			else
			{
				value = gnga8s.qfuvok("Ժ൦۲", 53231);
			}

			formatData.AddField(gnga8s.qfuvok("܂ؾ֬ۗ", 5231), value.ToString());
		}

		public static string GetValueText(this MSGIE.IeIRAT_ParametersGERAN ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IE Name.
		/// </summary>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this MSGIE.IeIRAT_ParametersGERAN ie)
		{
			return gnga8s.qfuvok("ۜߞ߯ޠܱ۷ܳ", 7260);
		}

	}
}

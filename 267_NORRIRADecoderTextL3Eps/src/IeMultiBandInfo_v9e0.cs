using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// Extension methods for <c>NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfo_v9e0</c>
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultiBandInfo_v9e0
	{
		/// <summary>
		/// Formatter
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfo_v9e0 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalfreqBandIndicator_v9e0 != null)
			{
				formatData.BeginIE("freqBandIndicator_v9e0", IeFreqBandIndicator_v9e0.GetValueText(ie.OptionalfreqBandIndicator_v9e0));
				ie.OptionalfreqBandIndicator_v9e0.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}


		/// <summary>
		/// IeValueString
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfo_v9e0 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// IEName
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfo_v9e0 ie)
		{
			return "MultiBandInfo-v9e0";
		}
	}
}

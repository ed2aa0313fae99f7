using System.Text;
#pragma warning disable 109
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// Extension methods for IeBandCombinationParametersExt_r10
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBandCombinationParametersExt_r10
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParametersExt_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			if (null != ie.OptionalsupportedBandwidthCombinationSet_r10)
			{
				formatData.BeginIE("0. Supported BW Combination Set", IeSupportedBandwidthCombinationSet_r10.GetValueText(ie.OptionalsupportedBandwidthCombinationSet_r10));
				IeSupportedBandwidthCombinationSet_r10.FormatIE(ie.OptionalsupportedBandwidthCombinationSet_r10, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParametersExt_r10 ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParametersExt_r10 ie)
		{
			return "IeBandCombinationParametersExt_r10";
		}
	}
}

using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSupportedBandCombination_v1130
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandCombination_v1130 ie, FormatData formatData, TextDecoderContext context)
		{
			string s = string.Empty;
			
            if (ie._sequence_1 != null)
			{
				formatData.BeginArray("supportedBandCombination-v1130", string.Empty);

                foreach (var element in ie._sequence_1)
				{
					formatData.BeginArrayItem(s);
					var y = element;
					IeBandCombinationParameters_v1130.FormatIE(y, formatData, context);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandCombination_v1130 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandCombination_v1130 ie)
		{
			return "SupportedBandCombination_v1130";
		}
	}
}

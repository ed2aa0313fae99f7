using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSupportedBandEUTRA
	{
		public static void FormatIE(this Messages.L3Eps.IeSupportedBandEUTRA ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("bandEUTRA", IeFreqBandIndicator.GetValueText(ie.bandEUTRA));
			IeFreqBandIndicator.FormatIE(ie.bandEUTRA, formatData, context);
			formatData.EndIE();
			string value = string.Empty;
			if (ie.halfDuplex == 0L)
			{
				value = "false";
			}
			else
			{
				value = "true";
			}
			formatData.AddField("halfDuplex", value);
		}

		public static string GetValueText(this Messages.L3Eps.IeSupportedBandEUTRA ie)
		{
			return string.Empty;
		}

		public static string GetName(this Messages.L3Eps.IeSupportedBandEUTRA ie)
		{
			return "SupportedBandEUTRA";
		}
	}
}

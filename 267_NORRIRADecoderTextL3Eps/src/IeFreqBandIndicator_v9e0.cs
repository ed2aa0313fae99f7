using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFreqBandIndicator_v9e0
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_v9e0 ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_v9e0 ie)
		{
			string memberValue = string.Empty;
			memberValue = string.Format("{0}", ie.FreqBandIndicator_v9e0);
			return memberValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_v9e0 ie)
		{
			return DataModel.IeNames.FreqBandIndicator_v9e0;
		}
	} //end of class IeFreqBandIndicator_v9e0
} //end of namespace NORRIRA.Decoder.Text.L3Eps

using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFrequencyBandsIndicatorSupportTDD128
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyBandsIndicatorSupportTDD128 ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// FrequencyBandsIndicatorSupportTDD128
			// ∟ frequencyBandsIndicatorTDD: 
			// RadioFrequencyBandTDD-r10
			// Format value: AddField(NameOf(ie), Lookup(NameOf(ie), Value))
			// Lookup as follows
			// Table: RadioFrequencyBandTDD_r10Table
			// Condition not evaluated
			// Set default to NextNode from TableName
			formatData.AddField(
				"frequencyBandsIndicatorTDD", 
				string.Format("{0}", RadioFrequencyBandTDD_r10Table.Lookup(ie.frequencyBandsIndicatorTDD)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyBandsIndicatorSupportTDD128 ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyBandsIndicatorSupportTDD128 ie)
		{
			return "FrequencyBandsIndicatorSupportTDD128";
		}
	}
}

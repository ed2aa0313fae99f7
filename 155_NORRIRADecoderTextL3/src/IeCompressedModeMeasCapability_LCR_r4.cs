#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCompressedModeMeasCapability_LCR_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapability_LCR_r4 ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string strtdd128_Measurements;
			if (ie.Optionaltdd128_Measurements != null)
			{
				strtdd128_Measurements = string.Empty;
				if (ie.Optionaltdd128_Measurements == 0)
				{
					strtdd128_Measurements = "False";
				}
				else
				{
					strtdd128_Measurements = "True";
				}
				formatData.AddField("tdd128-Measurements", strtdd128_Measurements);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapability_LCR_r4 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapability_LCR_r4 ie)
		{
			return "CompressedModeMeasCapability_LCR_r4";
		}
	}
}

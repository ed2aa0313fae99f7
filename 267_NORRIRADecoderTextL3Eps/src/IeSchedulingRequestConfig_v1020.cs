using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSchedulingRequestConfig_v1020
	{
		public static void FormatIE(this Messages.L3Eps.IeSchedulingRequestConfig_v1020 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			ushort? optionalsr_PUCCH_ResourceIndexP1_r10 = ie.Optionalsr_PUCCH_ResourceIndexP1_r10;
			if (optionalsr_PUCCH_ResourceIndexP1_r10.HasValue)
			{
				formatData.AddField("sr-PUCCH-ResourceIndexP1-r10", ie.Optionalsr_PUCCH_ResourceIndexP1_r10);
			}
		}

		public static string GetValueText(this Messages.L3Eps.IeSchedulingRequestConfig_v1020 ie)
		{
			return string.Empty;
		}

		public static string GetName(this Messages.L3Eps.IeSchedulingRequestConfig_v1020 ie)
		{
			return "SchedulingRequestConfig-v1020";
		}
	}
}

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalmeasurementCapabilityTDD != null)
			{
				formatData.BeginIE("measurementCapabilityTDD", IeMeasurementCapabilityTDD_vb50ext.GetValueText(ie.OptionalmeasurementCapabilityTDD));
				ie.OptionalmeasurementCapabilityTDD.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext ie)
		{
			return "UE_RadioAccessCapabilityInfo_TDD128_vb50ext";
		}
	}
}

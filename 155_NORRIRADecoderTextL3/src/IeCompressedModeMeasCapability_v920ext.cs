using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCompressedModeMeasCapability_v920ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapability_v920ext ie, FormatData formatData, TextDecoderContext context)
		{

			if (ie.OptionalinterBandMeasurements != null)
			{
				formatData.BeginIE("interBandMeasurements: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalinterBandMeasurements));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalinterBandMeasurements, formatData, context);
				formatData.EndIE();

			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapability_v920ext ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapability_v920ext ie)
		{
			return "CompressedModeMeasCapability_v920ext";
		}

	}
}

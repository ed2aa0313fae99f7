using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSGProximityIndication_vb50ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCSGProximityIndication_vb50ext ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = CSGProximityIndication-vb50ext-IEs Sequence

			// N1 / cSGFrequencyInfoEUTRA
			if (ie.OptionalcSGFrequencyInfoEUTRA != null)
			{
				formatData.BeginIE("cSGFrequencyInfoEUTRA", IeEARFCNExtension.GetValueText(ie.OptionalcSGFrequencyInfoEUTRA));
				IeEARFCNExtension.FormatIE(ie.OptionalcSGFrequencyInfoEUTRA, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCSGProximityIndication_vb50ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCSGProximityIndication_vb50ext ie)
		{
			return "CSGProximityIndication_vb50ext";
		}
	}
}

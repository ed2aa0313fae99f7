using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class IeDetectedPhysicalCellsItem
	{
		static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeDetectedPhysicalCellsItem ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("physical-cell-id", ie.PhysicalCellId);
			if (ie.OptionalSssCorrelationResult.HasValue)
			{
				formatData.AddField("sss-correlation-result", ie.OptionalSssCorrelationResult);
				formatData.AddField("ref-time-part-1", ie.OptionalReferenceTimePart1);
				formatData.AddField("ref-time-part-2", ie.OptionalReferenceTimePart2);
			}
		}

		static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeDetectedPhysicalCellsItem ie)
		{
			return string.Empty;
		}

		static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeDetectedPhysicalCellsItem ie)
		{
			return "Item";
		}
	}
}

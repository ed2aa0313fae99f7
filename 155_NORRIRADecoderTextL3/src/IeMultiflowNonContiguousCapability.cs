using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultiflowNonContiguousCapability
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiflowNonContiguousCapability ie, FormatData formatData, TextDecoderContext context)
		{
			string text = string.Empty;
			if (ie.gapSize == 0)
			{
				text = "fiveMHz";
			}
			else if (ie.gapSize == 1)
			{
				text = "tenMHz";
			}
			else if (ie.gapSize == 2)
			{
				text = "anyGapSize";
			}
			else if (ie.gapSize == 3)
			{
				text = "spare5";
			}
			else if (ie.gapSize == 4)
			{
				text = "spare4";
			}
			else if (ie.gapSize == 5)
			{
				text = "spare3";
			}
			else if (ie.gapSize == 6)
			{
				text = "spare2";
			}
			else if (ie.gapSize == 7)
			{
				text = "spare1";
			}
			else
			{
				text = "ERROR Unknown enum";
			}
			formatData.AddField("gapSize", text);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiflowNonContiguousCapability ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiflowNonContiguousCapability ie)
		{
			return "MultiflowNonContiguousCapability";
		}
	}
}

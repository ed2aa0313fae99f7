using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSGInterFreqCellInfoList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCSGInterFreqCellInfoList ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// CSGInterFreqCellInfoList
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("CSGInterFreqCellInfoList", string.Empty);
				foreach (var CSGInterFreqCellInfoList in ie._sequence_1)
				{
					formatData.BeginArrayItem(string.Empty);
					CSGInterFreqCellInfoList.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCSGInterFreqCellInfoList ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCSGInterFreqCellInfoList ie)
		{
			return "CSGInterFreqCellInfoList";
		}
	}
}

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSI10_CellParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI10_CellParameters ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("cellBarred", ie.cellBarred);
			if (ie.OptionalH != null)
			{
			}
			if (ie.OptionalfurtherCellInfo != null)
			{
				formatData.BeginIE(ie.OptionalfurtherCellInfo.GetName(), ie.OptionalfurtherCellInfo.GetValueText());
				ie.OptionalfurtherCellInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI10_CellParameters ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI10_CellParameters ie)
		{
			return "SI10_CellParameters";
		}
	}
}

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementControl_v7b0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v7b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalnewInterFreqCellList != null)
			{
				formatData.BeginIE("newInterFreqCellList", ie.OptionalnewInterFreqCellList.GetValueText());
				ie.OptionalnewInterFreqCellList.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v7b0ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v7b0ext_IEs ie)
		{
			return "MeasurementControl_v7b0ext_IEs";
		}
	}
}

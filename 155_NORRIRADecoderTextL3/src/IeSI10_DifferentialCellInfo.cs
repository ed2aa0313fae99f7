using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSI10_DifferentialCellInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI10_DifferentialCellInfo ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalH != null)
			{
			}
			if (ie.OptionalL != null)
			{
				if (ie.OptionalL.OptionalLH != null)
				{
					formatData.AddField("BCC", ie.OptionalL.OptionalLH.BCC);
				}
				if (ie.OptionalL.Optionalbsic != null)
				{
					formatData.BeginIE(ie.OptionalL.Optionalbsic.GetName(), ie.OptionalL.Optionalbsic.GetValueText());
					ie.OptionalL.Optionalbsic.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalL.OptionaldiffCellPars != null)
				{
					formatData.BeginIE(ie.OptionalL.OptionaldiffCellPars.GetName(), ie.OptionalL.OptionaldiffCellPars.GetValueText());
					ie.OptionalL.OptionaldiffCellPars.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI10_DifferentialCellInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI10_DifferentialCellInfo ie)
		{
			return "SI10_DifferentialCellInfo";
		}
	}
}

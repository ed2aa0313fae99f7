#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEutra_MeasuredResult
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutra_MeasuredResult ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("earfcn", IeEARFCN.GetValueText(ie.earfcn));
			IeEARFCN.FormatIE(ie.earfcn, formatData, context);
			formatData.EndIE();
			string strmeasuredEUTRACells = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("measuredEUTRACells", string.Empty);
				foreach (var s_1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(strmeasuredEUTRACells);
					IeEUTRA_MeasuredCells.FormatIE(s_1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutra_MeasuredResult ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutra_MeasuredResult ie)
		{
			return "Eutra_MeasuredResult";
		}
	}
}

#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNeighbour_TDD_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbour_TDD_r7 ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.Optionaluarfcn != null)
			{
				formatData.BeginIE("uarfcn", IeUARFCN.GetValueText(ie.Optionaluarfcn));
				IeUARFCN.FormatIE(ie.Optionaluarfcn, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbour_TDD_r7 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbour_TDD_r7 ie)
		{
			return "Neighbour_TDD_r7";
		}
	}
}

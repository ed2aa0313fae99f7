namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellPointerWithRanking
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerWithRanking ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.BeginIE(IeCellPointer.GetName(ie.CellPointer), IeCellPointer.GetValueText(ie.CellPointer));
            IeCellPointer.FormatIE(ie.CellPointer, formatData, context);            
            formatData.EndIE();

            formatData.BeginIE(IeRankingValue.GetName(ie.Ranking), IeRankingValue.GetValueText(ie.Ranking));
            IeRankingValue.FormatIE(ie.Ranking, formatData, context);            
            formatData.EndIE();
            
        }


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerWithRanking ie)
		{
			System.String value = System.String.Empty;
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerWithRanking ie)
		{
			return @"Cell Pointer with Ranking";
		}
	}
}

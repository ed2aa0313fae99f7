namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellPointerOrNeighborCell
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerOrNeighborCell ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.OptionalCellPointer)
            {
                formatData.BeginIE(IeCellPointer.GetName(ie.OptionalCellPointer), IeCellPointer.GetValueText(ie.OptionalCellPointer));
                IeCellPointer.FormatIE(ie.OptionalCellPointer, formatData, context);
                formatData.EndIE();
            }

            if(null != ie.OptionalNeighborCellBcchBsic)
            {
                formatData.BeginIE(IeNeighborCellBcchBsic.GetName(ie.OptionalNeighborCellBcchBsic), IeNeighborCellBcchBsic.GetValueText(ie.OptionalNeighborCellBcchBsic));
                IeNeighborCellBcchBsic.FormatIE(ie.OptionalNeighborCellBcchBsic, formatData, context);
                formatData.EndIE();
            }

            formatData.AddField("Rx Lev / Ec/No (UTRAN)", ie.RxLevelNeighborOrEcNoUtran);

            formatData.BeginIE(IeRankingValueMeasurement.GetName(ie.RankingValue), IeRankingValueMeasurement.GetValueText(ie.RankingValue));
            IeRankingValueMeasurement.FormatIE(ie.RankingValue, formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerOrNeighborCell ie)
        {
            System.String value = System.String.Empty;

            return value;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerOrNeighborCell ie)
        {
            return @"CellPointerOrNeighborCell";
        }
    }
}

using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepeatedUtranTddNeighbourCellsStruct_9_1_54
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranTddNeighbourCellsStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TDD ARFCN", ie.TddArfcn);
            formatData.AddField("Tdd_Indic0", ie.Tdd_Indic0);
            formatData.AddField("NR_OF_TDD_CELLS", ie.NR_OF_TDD_CELLS);
            IeTddCellInformationField.FormatIE(ie.cellInfo, formatData, context);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranTddNeighbourCellsStruct_9_1_54 ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranTddNeighbourCellsStruct_9_1_54 ie)
        {
            String output = "Repeated UTRAN TDD Neighbour Cells";
            return output;

        }
    }
}

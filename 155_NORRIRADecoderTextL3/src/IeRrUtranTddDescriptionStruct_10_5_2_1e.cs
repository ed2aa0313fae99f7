using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrUtranTddDescriptionStruct_10_5_2_1e
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalBandwidthTdd != null)
            {
                formatData.AddField("TDD Bandwidth", string.Format("({0}) {1}", ie.OptionalBandwidthTdd, TddBandWidthTable.Lookup(ie.OptionalBandwidthTdd.Value)));
            }
            formatData.AddField("TDD ARFCN", ie.TddArfcn);
            if (ie.OptionalCellInformation != null)
            {
                formatData.AddField("Zero indicator", ie.OptionalCellInformation.TddIndic0);
                formatData.AddField("Number of TDD cells", ie.OptionalCellInformation.NumberOfTddCells);
                formatData.BeginIE(IeTddCellInformationField.GetName(ie.OptionalCellInformation.CellInfo), IeTddCellInformationField.GetValueText(ie.OptionalCellInformation.CellInfo));
                IeTddCellInformationField.FormatIE(ie.OptionalCellInformation.CellInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e ie)
        {
            String output = "UTRAN TDD Description";
            return output;

        }
    }
}

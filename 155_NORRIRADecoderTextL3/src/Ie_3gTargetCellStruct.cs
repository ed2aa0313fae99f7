namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ie_3gTargetCellStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3gTargetCellStruct ie, FormatData formatData, TextDecoderContext context)
        {
            // Optional_UTRAN_FDD
            if (ie.OptionalUTRAN_FDD != null)
            {
                formatData.AddField("FDD_ARFCN", ie.OptionalUTRAN_FDD.FDD_ARFCN);
                if (ie.OptionalUTRAN_FDD.OptionalBW_FDD != null)
                {
                    formatData.AddField("Bandwidth_FDD", ie.OptionalUTRAN_FDD.OptionalBW_FDD.Bandwidth_FDD);
                }
                formatData.AddField("SCRAMBLING_CODE", ie.OptionalUTRAN_FDD.SCRAMBLING_CODE);
            }
            // Optional_UTRAN_TDD
            if (ie.OptionalUTRAN_TDD != null)
            {
                formatData.AddField("TDD_ARFCN", ie.OptionalUTRAN_TDD.TDD_ARFCN);
                if (ie.OptionalUTRAN_TDD.OptionalBW_TDD != null)
                {
                    formatData.AddField("Bandwidth_TDD", ie.OptionalUTRAN_TDD.OptionalBW_TDD.Bandwidth_TDD);
                }
                formatData.AddField("Cell Parameter", ie.OptionalUTRAN_TDD.CellParameter);
                formatData.AddField("Sync Case", ie.OptionalUTRAN_TDD.SyncCase);
            }
            // REPORTING_QUANTITY
            formatData.AddField("REPORTING_QUANTITY", ie.REPORTING_QUANTITY);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3gTargetCellStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3gTargetCellStruct ie)
        {
            return "_3gTargetCellStruct";
        }
	}
}

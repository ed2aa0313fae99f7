namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGenCellSelStruct
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGenCellSelStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("GPRS_CELL_RESELECT_HYSTERESIS", $"{ie.GPRS_CELL_RESELECT_HYSTERESIS * 2} dB");
            formatData.AddField("C31_HYST", ie.C31_HYST);
            formatData.AddField("C32_QUAL", ie.C32_QUAL);
            formatData.AddField("RANDOM_ACCESS_RETRY", ie.RANDOM_ACCESS_RETRY);

            if (ie.OptionalRESEL != null)
            {
                formatData.AddField("T_RESEL", $"({ie.OptionalRESEL.T_RESEL}) {T_RESELTable.Lookup(ie.OptionalRESEL.T_RESEL)}");
            }

            if (ie.OptionalRA_RES != null)
            {
                formatData.AddField("RA_RESELECT_HYSTERESIS", $"{ie.OptionalRA_RES.RA_RESELECT_HYSTERESIS * 2} dB");
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGenCellSelStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGenCellSelStruct ie)
        {
            return "Gen Cell Sel";
        }

        #endregion
    }
}

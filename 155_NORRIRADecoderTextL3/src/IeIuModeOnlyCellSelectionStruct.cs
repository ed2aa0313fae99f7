using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeIuModeOnlyCellSelectionStruct
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIuModeOnlyCellSelectionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIuModeOnlyCellSelectionStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(
                IeBsic_6bit.GetName(ie.bsic),
                IeBsic_6bit.GetValueText(ie.bsic));
            NORRIRA.Decoder.Text.L3.IeBsic_6bit.FormatIE(ie.bsic, formatData, context);
            formatData.EndIE();

            formatData.AddField(
              "CELL_BAR_QUALIFY_3",
              string.Format("({0}) {1}", ie.CELL_BAR_QUALIFY_3, NORRIRA.Decoder.Text.L3.Tables.CBQ3Table.Lookup(ie.CELL_BAR_QUALIFY_3)));
            formatData.AddField(
                "SAME_RA_AS_SERVING_CELL",
                string.Format("({0}) {1}", ie.SAME_RA_AS_SERVING_CELL, NORRIRA.Decoder.Text.L3.Tables.SAME_RA_AS_SERVING_CELLTable.Lookup(ie.SAME_RA_AS_SERVING_CELL)));
            if (ie.OptionalRXLEV != null)
            {
                formatData.AddField("GPRS_RXLEV_ACCESS_MIN", ie.OptionalRXLEV.GPRS_RXLEV_ACCESS_MIN);
                formatData.AddField("GPRS_MS_TXPWR_MAX_CCH", ie.OptionalRXLEV.GPRS_MS_TXPWR_MAX_CCH);
            }

            if (ie.OptionalTEMP_OFFSET != null)
            {
                formatData.AddField(
                    "GPRS_TEMPORARY_OFFSET",
                    string.Format("({0}) {1}", ie.OptionalTEMP_OFFSET.GPRS_TEMPORARY_OFFSET, NORRIRA.Decoder.Text.L3.Tables.GPRS_TEMPORARY_OFFSETTable.Lookup(ie.OptionalTEMP_OFFSET.GPRS_TEMPORARY_OFFSET)));
                formatData.AddField("GPRS_PENALTY_TIME", string.Format("({0}) {1} seconds", ie.OptionalTEMP_OFFSET.GPRS_PENALTY_TIME, (ie.OptionalTEMP_OFFSET.GPRS_PENALTY_TIME + 1) * 10));
            }
            if (ie.OptionalREFLECT_OFFSET != null)
            {
                string tempString = string.Empty;
                if (ie.OptionalREFLECT_OFFSET.GPRS_RESELECT_OFFSET <= 10)
                {
                    tempString = string.Format("({0}) {1} dB", ie.OptionalREFLECT_OFFSET.GPRS_RESELECT_OFFSET, (-52 + ie.OptionalREFLECT_OFFSET.GPRS_RESELECT_OFFSET * 4));
                }
                else if (ie.OptionalREFLECT_OFFSET.GPRS_RESELECT_OFFSET <= 22)
                {
                    tempString = string.Format("({0}) {1} dB", ie.OptionalREFLECT_OFFSET.GPRS_RESELECT_OFFSET, (-32 + ie.OptionalREFLECT_OFFSET.GPRS_RESELECT_OFFSET * 2));
                }
                else
                {
                    tempString = string.Format("({0}) {1} dB", ie.OptionalREFLECT_OFFSET.GPRS_RESELECT_OFFSET, (-76 + ie.OptionalREFLECT_OFFSET.GPRS_RESELECT_OFFSET * 4));
                }
                formatData.AddField("GPRS_RESELECT_OFFSET", tempString);
            }
            if (ie.OptionalHcsParams != null)
            {
                formatData.BeginIE(
                   IeHcsStruct.GetName(ie.OptionalHcsParams),
                   IeHcsStruct.GetValueText(ie.OptionalHcsParams));
                NORRIRA.Decoder.Text.L3.IeHcsStruct.FormatIE(ie.OptionalHcsParams, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsi13PbcchLocationStruct != null)
            {
                formatData.BeginIE(
                    IeSI13_PBCCH_LOCATION_Struct.GetName(ie.Optionalsi13PbcchLocationStruct),
                    IeSI13_PBCCH_LOCATION_Struct.GetValueText(ie.Optionalsi13PbcchLocationStruct));

                NORRIRA.Decoder.Text.L3.IeSI13_PBCCH_LOCATION_Struct.FormatIE(ie.Optionalsi13PbcchLocationStruct, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIuModeOnlyCellSelectionStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIuModeOnlyCellSelectionStruct ie)
        {
            return "Iu Mode Only Cell Selection Struct";
        }
    }
}

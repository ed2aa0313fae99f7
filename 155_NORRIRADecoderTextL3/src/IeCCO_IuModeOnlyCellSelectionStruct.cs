namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// Cell Selection Parameters
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCO_IuModeOnlyCellSelectionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCCO_IuModeOnlyCellSelectionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CELL_BAR_QUALIFY_3", string.Format("({0}) {1}", ie.CELL_BAR_QUALIFY_3, Tables.CBQ3Table.Lookup(ie.CELL_BAR_QUALIFY_3)));
            formatData.AddField("SAME_RA_AS_SERVING_CELL", ie.SAME_RA_AS_SERVING_CELL);
            if (ie.OptionalRXLEV != null)
            {
                formatData.AddField("GPRS_RXLEV_ACCESS_MIN", ie.OptionalRXLEV.GPRS_RXLEV_ACCESS_MIN);
                formatData.AddField("GPRS_MS_TXPWR_MAX_CCH", ie.OptionalRXLEV.GPRS_MS_TXPWR_MAX_CCH);
            }
            if (ie.OptionalTMP_OFFSET != null)
            {
                formatData.AddField("GPRS_TEMPORARY_OFFSET", ie.OptionalTMP_OFFSET.GPRS_TEMPORARY_OFFSET);
                formatData.AddField("GPRS_PENALTY_TIME", ie.OptionalTMP_OFFSET.GPRS_PENALTY_TIME);
            }
            if (ie.OptionalRES_OFFSET != null)
            {
                formatData.AddField("GPRS_RESELECT_OFFSET", ie.OptionalRES_OFFSET.GPRS_RESELECT_OFFSET);
            }
            if (ie.OptionalhcsParams != null)
            {
                formatData.BeginIE(IeHcsStruct.GetName(ie.OptionalhcsParams), IeHcsStruct.GetValueText(ie.OptionalhcsParams));
                ie.OptionalhcsParams.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSI13Alt_PBCCH_LOCATION != null)
            {
                formatData.BeginIE("SI13Alt PBCCH Location", IeSI13_PBCCH_LOCATION_Struct.GetValueText(ie.OptionalSI13Alt_PBCCH_LOCATION));
                ie.OptionalSI13Alt_PBCCH_LOCATION.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCCO_IuModeOnlyCellSelectionStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCCO_IuModeOnlyCellSelectionStruct ie)
        {
            return "Cell Selection Parameters";
        }
    }
}

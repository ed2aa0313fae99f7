using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmNeighbourCellSelectionParamsStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGsmNeighbourCellSelectionParamsStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NCELL_LIST_INDEX", ie.NCELL_LIST_INDEX);

            if (ie.Optionalbsic != null)
            {
                formatData.BeginIE(ie.Optionalbsic.GetName(), ie.Optionalbsic.GetValueText());
                ie.Optionalbsic.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalREST != null)
            {
                formatData.AddField("CELL_BAR_ACCESS", ie.OptionalREST.CELL_BAR_ACCESS);
                formatData.AddField("SAME_LA_AS_SERVING_CELL", string.Format("({0}) {1}", ie.OptionalREST.SAME_LA_AS_SERVING_CELL, NORRIRA.Decoder.Text.L3.Tables.SAME_LA_AS_SERVING_CELLTable.Lookup(ie.OptionalREST.SAME_LA_AS_SERVING_CELL)));

                if (ie.OptionalREST.OptionalRX != null)
                {
                    formatData.AddField("RXLEV_ACCESS_MIN", ie.OptionalREST.OptionalRX.RXLEV_ACCESS_MIN);
                    formatData.AddField("MS_TXPWR_MAX_CCH", ie.OptionalREST.OptionalRX.MS_TXPWR_MAX_CCH);
                }

                if (ie.OptionalREST.OptionalTIMING != null)
                {
                    formatData.AddField("CBQ", ie.OptionalREST.OptionalTIMING.CBQ);
                    formatData.AddField("CELL_RESELECT_OFFSET", ie.OptionalREST.OptionalTIMING.CELL_RESELECT_OFFSET);
                    formatData.AddField("TEMPORARY_OFFSET", ie.OptionalREST.OptionalTIMING.TEMPORARY_OFFSET);
                    formatData.AddField("PENALTY_TIME", ie.OptionalREST.OptionalTIMING.PENALTY_TIME);
                }

                if (ie.OptionalREST.OptionalPWR_OFF != null)
                {
                    formatData.AddField("POWER_OFFSET", ie.OptionalREST.OptionalPWR_OFF.POWER_OFFSET);
                }

                if (ie.OptionalREST.OptionalgprsSupportIndicatorStruct != null)
                {
                    formatData.BeginIE(ie.OptionalREST.OptionalgprsSupportIndicatorStruct.GetName(), ie.OptionalREST.OptionalgprsSupportIndicatorStruct.GetValueText());
                    ie.OptionalREST.OptionalgprsSupportIndicatorStruct.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGsmNeighbourCellSelectionParamsStruct ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGsmNeighbourCellSelectionParamsStruct ie)
        {
            return "GSM Neighbour Cell Selection Params Struct";
        }
    }
}

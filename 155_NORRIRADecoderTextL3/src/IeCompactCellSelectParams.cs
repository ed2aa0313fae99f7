using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompactCellSelectParams
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompactCellSelectParams ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalBCC != null)
            {
                formatData.AddField("BCC", ie.OptionalBCC.BCC);
            }
            if (ie.Optionalbsic != null)
            {
                IeGsmBsic_6bit.FormatIE(ie.Optionalbsic, formatData, context);
            }
            formatData.AddField("CELL_BARRED", string.Format("({0}) {1}", ie.CELL_BARRED, CellBarTableTable.Lookup(ie.CELL_BARRED)));
            IeLADifferentParams.FormatIE(ie.la_diff, formatData, context);
            if (ie.OptionalTXP_MAX != null)
            {
                formatData.AddField("MS_TXPWR_MAX_CCH", ie.OptionalTXP_MAX.MS_TXPWR_MAX_CCH);
            }
            if (ie.OptionalLEV_A_MIN != null)
            {
                formatData.AddField("RXLEV_ACCESS_MIN", ie.OptionalLEV_A_MIN.RXLEV_ACCESS_MIN);
            }
            if (ie.OptionalCELL_RS_O != null)
            {
                formatData.AddField("Cell reselection offset", string.Format("({0}) {1} dB", ie.OptionalCELL_RS_O.CELL_RESELECT_OFFSET, ie.OptionalCELL_RS_O.CELL_RESELECT_OFFSET * 2));
            }
            if (ie.OptionalTEMP_OFFS != null)
            {
                formatData.AddField("TEMPORARY_OFFSET", string.Format("{0} dB", ie.OptionalTEMP_OFFS.TEMPORARY_OFFSET * 10));
                string s = string.Empty;
                if (ie.OptionalTEMP_OFFS.PENALTY_TIME != 31)
                {
                    s = string.Format("({0}) {1} s", ie.OptionalTEMP_OFFS.PENALTY_TIME, (ie.OptionalTEMP_OFFS.PENALTY_TIME + 1) * 20);
                }
                else
                {
                    s = string.Format("({0}) Reserved ('Temporary offset' ignored)", ie.OptionalTEMP_OFFS.PENALTY_TIME);
                }

                formatData.AddField("Penalty time", s);
            }
            if (ie.OptionalTIM_GR != null)
            {
                formatData.AddField("TIME_GROUP", ie.OptionalTIM_GR.TIME_GROUP);
            }

            if (ie.OptionalGUAR != null)
            {
                formatData.AddField("GUAR_CONSTANT_PWR_BLKS", string.Format("({0}) {1}", ie.OptionalGUAR.GUAR_CONSTANT_PWR_BLKS, GUAR_CONSTANT_PWR_BLKSTable.Lookup(ie.OptionalGUAR.GUAR_CONSTANT_PWR_BLKS)));
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompactCellSelectParams ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCompactCellSelectParams ie)
        {
            String output = "CompactCellSelectParams";
            return output;

        }
    }
}

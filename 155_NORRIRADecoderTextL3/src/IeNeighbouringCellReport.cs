using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbouringCellReport
    {
        public static void FormatIE(this Decoder.Messages.L3.IeNeighbouringCellReport ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RXLEV_SERVING_CELL", ie.RXLEV_SERVING_CELL);
            formatData.AddField("RESEL_CRITERIA_FULFILLED", String.Format("({0}) {1}", ie.RESEL_CRITERIA_FULFILLED, Tables.RESEL_CRITERIA_FULFILLEDTable.Lookup(ie.RESEL_CRITERIA_FULFILLED)));
            formatData.AddField("NUMBER_OF_NEIGHBOURING_CELL_MEASUREMENTS", ie.NUMBER_OF_NEIGHBOURING_CELL_MEASUREMENTS);
            string temp;
            temp = String.Empty;
            if ((ie.CellMeasurements != null))
            {
                formatData.BeginArray("Neighbouring Cells Rx Levels", string.Empty);
                foreach (Decoder.Messages.L3.IeNeighbouringCellReport.CellMeasurementsElement t in ie.CellMeasurements)
                {
                    formatData.BeginArrayItem(temp);
                    formatData.AddField("NCELL_LIST_INDEX_N", t.NCELL_LIST_INDEX_N);
                    if ((t.OptionalBSIC_N != null))
                    {
                        formatData.BeginIE("BSIC_N", IeBsic_6bit.GetValueText(t.OptionalBSIC_N));
                        IeBsic_6bit.FormatIE(t.OptionalBSIC_N, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.AddField("RXLEV_N", t.RXLEV_N);
                    formatData.AddField("RESEL_PARAMS_ACQUIRED", String.Format("({0}) {1}", t.RESEL_PARAMS_ACQUIRED, Tables.RESEL_PARAMS_ACQUIREDTable.Lookup(t.RESEL_PARAMS_ACQUIRED)));
                    if ((t.OptionalMBMS != null))
                    {
                        formatData.AddField("MBMS_PTM_CHANGE_MARK", t.OptionalMBMS.MBMS_PTM_CHANGE_MARK);
                    }
                    if ((t.OptionalnoPtmParams != null))
                    {
                        formatData.BeginIE("No ptm parameters acquired for that session in that cell", Decoder.Text.SharedUtility.IeDummyIE.GetValueText(t.OptionalnoPtmParams));
                        Decoder.Text.SharedUtility.IeDummyIE.FormatIE(t.OptionalnoPtmParams, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static String GetValueText(this Decoder.Messages.L3.IeNeighbouringCellReport ie)
        {
            return string.Empty;
        }
        public static String GetName(this Decoder.Messages.L3.IeNeighbouringCellReport ie)
        {
            return "Neighbouring Cell Report Struct";
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_MEAS_IND_GSM_CELL_INFO
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MEAS_IND_GSM_CELL_INFO ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeT_RADIO_FREQ_NO.GetName(ie.arfcn), IeT_RADIO_FREQ_NO.GetValueText(ie.arfcn));
            IeT_RADIO_FREQ_NO.FormatIE(ie.arfcn, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_GSM_RSSI_LEV.GetName(ie.rx_lev), IeT_GSM_RSSI_LEV.GetValueText(ie.rx_lev));
            IeT_GSM_RSSI_LEV.FormatIE(ie.rx_lev, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_GSM_TIME_DIFF.GetName(ie.time_diff), IeT_GSM_TIME_DIFF.GetValueText(ie.time_diff));
            IeT_GSM_TIME_DIFF.FormatIE(ie.time_diff, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_BSIC.GetName(ie.bsic), IeT_BSIC.GetValueText(ie.bsic));
            IeT_BSIC.FormatIE(ie.bsic, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MEAS_IND_GSM_CELL_INFO ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MEAS_IND_GSM_CELL_INFO ie)
        {
            return "meas_ind_gsm_cell_info";
        }

    }
}

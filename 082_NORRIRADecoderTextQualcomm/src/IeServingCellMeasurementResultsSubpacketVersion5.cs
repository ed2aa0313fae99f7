using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServingCellMeasurementResultsSubpacketVersion5
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion5 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Phy Cell ID", ie.PhyCellId);
            string stringValue = string.Empty;
            stringValue = string.Format("{0}", (global::NORRIRA.Decoder.Text.Qualcomm.Tables.ServingCellIndexTable.Lookup(ie.ServingCellIndex)));
            formatData.AddField("Serving Cell Index", stringValue);
            formatData.AddField("Current SFN", ie.CurrentSfn);
            formatData.AddField("Current Sub-FN", ie.CurrentSubfn);
            formatData.AddField("Is Restricted", ie.IsRestricted);
            formatData.AddField("Cell Timing 0", ie.CellTiming0);
            formatData.AddField("Cell Timing 1", ie.CellTiming1);
            formatData.AddField("Cell Timing SFN 0", ie.CellTimingSfn0);
            formatData.AddField("Cell Timing SFN 1", ie.CellTimingSfn1);
            formatData.AddField("Inst RSRP_Rx0_dBm", String.Format("{0:0.##}", ie.InstRsrpRx0_dBm));
            formatData.AddField("Inst RSRP_Rx1_dBm", String.Format("{0:0.##}", ie.InstRsrpRx1_dBm));
            formatData.AddField("Inst Measured RSRP_dBm", String.Format("{0:0.##}", ie.InstMeasuredRsrp_dBm));
            formatData.AddField("Inst RSRQ_Rx0_dB", String.Format("{0:0.##}", ie.InstRsrqRx0_dB));
            formatData.AddField("Inst RSRQ_Rx1_dB", String.Format("{0:0.##}", ie.InstRsrqRx1_dB));
            formatData.AddField("Inst RSRQ_dB", String.Format("{0:0.##}", ie.InstRsrq_dB));
            formatData.AddField("Inst RSSI_Rx0_dBm", String.Format("{0:0.##}", ie.InstRssiRx0_dBm));
            formatData.AddField("Inst RSSI_Rx1_dBm", String.Format("{0:0.##}", ie.InstRssiRx1_dBm));
            formatData.AddField("Inst RSSI_dBm", String.Format("{0:0.##}", ie.InstRssi_dBm));
            formatData.AddField("dVga Rx0_log", ie.dVgaRxLog0);
            formatData.AddField("dVga Rx1_log", ie.dVgaRxLog1);
            formatData.AddField("Lna Gain Rx0_log", ie.LnaGainRxLog0);
            formatData.AddField("Lna Gain Rx1_log", ie.LnaGainRxLog1);
            formatData.AddField("CQI wb", ie.CqiWb);
            formatData.AddField("Residual Freq Error", ie.ResidualFrequencyError);
            formatData.AddField("SINR Rx0_dB", String.Format("{0:0.##}", ie.SinrRx0_dB));
            formatData.AddField("SINR Rx1_dB", String.Format("{0:0.##}", ie.SinrRx1_dB));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion5 ie)
        {
            string descrip = string.Empty;
            return descrip;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion5 ie)
        {
            return "Serving Cell Meas Result SP Version 5";
        }
    }
}

using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServingCellMeasurementResultsSubpacketVersion3
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion3 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Phy Cell ID", ie.PhyCellId);
            formatData.AddField("Current SFN", ie.CurrentSfn);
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
            formatData.AddField("Residual Freq Error", ie.ResidualFrequencyError);
            formatData.AddField("SINR Rx0_dB", String.Format("{0:0.##}", ie.SinrRx0_dB));
            formatData.AddField("SINR Rx1_dB", String.Format("{0:0.##}", ie.SinrRx1_dB));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion3 ie)
        {
            string descrip = string.Empty;
            return descrip;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion3 ie)
        {
            return "Serving Cell Meas Result SP version 3";
        }
    }
}

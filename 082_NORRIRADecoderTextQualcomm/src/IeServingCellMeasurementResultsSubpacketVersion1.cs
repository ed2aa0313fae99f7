namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeServingCellMeasurementResultsSubpacketVersion1
    {
        public static void FormatIE(
                    this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion1 ie, 
                    FormatData formatData, 
                    TextDecoderContext context)
        {

            formatData.AddField("Phy Cell Id", ie.PhyCellId);
            formatData.AddField("Current Sfn", ie.CurrentSfn);
            formatData.AddField("Cell Timing 0", ie.CellTiming0);
            formatData.AddField("Cell Timing 1", ie.CellTiming1);
            formatData.AddField("Cell Timing Sfn0", ie.CellTimingSfn0);
            formatData.AddField("Cell Timing Sfn1", ie.CellTimingSfn1);
            formatData.AddField("Inst Rsrp Rx0 (dBm)", String.Format(Context.DoubleToString, ie.InstRsrpRx0_dBm));
            formatData.AddField("Inst Rsrp Rx1 (dBm)", String.Format(Context.DoubleToString, ie.InstRsrpRx1_dBm));
            formatData.AddField("Inst Measured Rsrp (dBm)", String.Format(Context.DoubleToString, ie.InstMeasuredRsrp_dBm));
            formatData.AddField("Inst Rsrq Rx0 (dB)", String.Format(Context.FloatToString, ie.InstRsrqRx0_dB));
            formatData.AddField("Inst Rsrq Rx1 (dB)", String.Format(Context.FloatToString, ie.InstRsrqRx1_dB));
            formatData.AddField("Inst Rsrq (dB)", String.Format(Context.FloatToString, ie.InstRsrq_dB));
            formatData.AddField("Inst Rssi Rx0 (dBm)", String.Format(Context.DoubleToString, ie.InstRssiRx0_dBm));
            formatData.AddField("Inst Rssi Rx1 (dBm)", String.Format(Context.DoubleToString, ie.InstRssiRx1_dBm));
            formatData.AddField("Inst Rssi (dBm)", String.Format(Context.DoubleToString, ie.InstRssi_dBm));
            if (ie.OptionalExtension1 != null)
            {
                formatData.AddField("Residual Frequency Error", ie.OptionalExtension1.ResidualFrequencyError);
                formatData.AddField("Sinr Rx0 (dB)", String.Format(Context.FloatToString, ie.OptionalExtension1.SinrRx0_dB));
                formatData.AddField("Sinr Rx1 (dB)", String.Format(Context.FloatToString, ie.OptionalExtension1.SinrRx1_dB));
            }

        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion1 ie)
        {
            return String.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion1 ie)
        {
            return "ServingCellMeasurementResultsSubpacketVersion1";
        }
    }
}

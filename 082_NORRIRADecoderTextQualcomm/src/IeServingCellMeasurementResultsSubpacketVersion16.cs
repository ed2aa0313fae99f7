using System.CodeDom.Compiler;
using System.Text;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServingCellMeasurementResultsSubpacketVersion16
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion16 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PhyCellId", ie.PhyCellId);
            string valueStringServingCellIndex = string.Empty;
            valueStringServingCellIndex = string.Format("{0}", ServingCellIndexTable.Lookup(ie.ServingCellIndex));
            formatData.AddField("ServingCellIndex", valueStringServingCellIndex);
            formatData.AddField("CurrentSfn", ie.CurrentSfn);
            formatData.AddField("CurrentSubfn", ie.CurrentSubfn);
            formatData.AddField("IsRestricted", ie.IsRestricted);
            formatData.AddField("CellTiming0", ie.CellTiming0);
            formatData.AddField("CellTiming1", ie.CellTiming1);
            formatData.AddField("CellTimingSfn0", ie.CellTimingSfn0);
            formatData.AddField("CellTimingSfn1", ie.CellTimingSfn1);
            formatData.AddField("InstRsrpRx0_dBm", string.Format("{0:d}", ie.InstRsrpRx0_dBm));
            formatData.AddField("InstRsrpRx1_dBm", string.Format("{0:d}", ie.InstRsrpRx1_dBm));
            formatData.AddField("InstMeasuredRsrp_dBm", string.Format("{0:d}", ie.InstMeasuredRsrp_dBm));
            formatData.AddField("InstRsrqRx0_dB", string.Format("{0:d}", ie.InstRsrqRx0_dB));
            formatData.AddField("InstRsrqRx1_dB", string.Format("{0:d}", ie.InstRsrqRx1_dB));
            formatData.AddField("InstRsrq_dB", string.Format("{0:d}", ie.InstRsrq_dB));
            formatData.AddField("InstRssiRx0_dBm", string.Format("{0:d}", ie.InstRssiRx0_dBm));
            formatData.AddField("InstRssiRx1_dBm", string.Format("{0:d}", ie.InstRssiRx1_dBm));
            formatData.AddField("InstRssi_dBm", string.Format("{0:d}", ie.InstRssi_dBm));
            formatData.AddField("ResidualFrequencyError", ie.ResidualFrequencyError);
            formatData.AddField("SinrRx0_dB", string.Format("{0:d}", ie.SinrRx0_dB));
            formatData.AddField("SinrRx1_dB", string.Format("{0:d}", ie.SinrRx1_dB));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion16 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeServingCellMeasurementResultsSubpacketVersion16 ie)
        {
            return "IeServingCellMeasurementResultsSubpacketVersion16";
        }
    }
}

using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIdleModeNeighborCellMeasurementRequestSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeNeighborCellMeasurementRequestSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalVersion1 != null)
            {
                formatData.AddField(@"Earfcn", ie.OptionalVersion1.Earfcn);
                formatData.AddField(@"Number of Cells", ie.OptionalVersion1.NumCells);
                formatData.AddField(@"Number of Receive Antennas", ie.OptionalVersion1.NumRxAnt);
                string value1 = string.Empty;
                value1 = string.Format(@"{0}", DuplexingModeTable.Lookup(ie.OptionalVersion1.DuplexingMode));
                formatData.AddField(@"Duplexing Mode", value1);
                string value2 = string.Empty;
                if (ie.OptionalVersion1.NeighborCells != null)
                {
                    formatData.BeginArray(@"Neighbor Cells", string.Empty);
                    foreach (var tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion1NeighborCellsElement in ie.OptionalVersion1.NeighborCells)
                    {
                        formatData.BeginArrayItem(value2);
                        formatData.AddField(@"Cell ID", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion1NeighborCellsElement.CellId);
                        string value3 = string.Empty;
                        value3 = string.Format(@"{0}", CellCyclicPrefixTypeTable.Lookup(tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion1NeighborCellsElement.CpType));
                        formatData.AddField(@"Cyclic Prefix Type", value3);
                        formatData.AddField(@"Number of Transmit Antennas", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion1NeighborCellsElement.NumTxAnt);
                        string value4 = string.Empty;
                        value4 = string.Format(@"{0}", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion1NeighborCellsElement.CaldarioEnable);
                        formatData.AddField(@"CALDARIO Enable", value4);
                        string value5 = string.Empty;
                        value5 = string.Format(@"{0}", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion1NeighborCellsElement.FtlEnable);
                        formatData.AddField(@"FTL Enable", value5);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalVersion2 != null)
            {
                formatData.AddField(@"Earfcn", ie.OptionalVersion2.Earfcn);
                formatData.AddField(@"Number of Cells", ie.OptionalVersion2.NumCells);
                formatData.AddField(@"Number of Receive Antennas", ie.OptionalVersion2.NumRxAnt);
                string value1 = string.Empty;
                value1 = string.Format(@"{0}", DuplexingModeTable.Lookup(ie.OptionalVersion2.DuplexingMode));
                formatData.AddField(@"Duplexing Mode", value1);
                string value2 = string.Empty;
                if (ie.OptionalVersion2.NeighborCells != null)
                {
                    formatData.BeginArray(@"Neighbor Cells", string.Empty);
                    foreach (var tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement in ie.OptionalVersion2.NeighborCells)
                    {
                        formatData.BeginArrayItem(value2);
                        formatData.AddField(@"Cell ID", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.CellId);
                        string value3 = string.Empty;
                        value3 = string.Format(@"{0}", CellCyclicPrefixTypeTable.Lookup(tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.CpType));
                        formatData.AddField(@"Cyclic Prefix Type", value3);
                        formatData.AddField(@"Number of Transmit Antennas", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.NumTxAnt);
                        string value4 = string.Empty;
                        value4 = string.Format(@"{0}", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.CaldarioEnable);
                        formatData.AddField(@"CALDARIO Enable", value4);
                        string value5 = string.Empty;
                        value5 = string.Format(@"{0}", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.FtlEnable);
                        formatData.AddField(@"FTL Enable", value5);
                        formatData.AddField(@"Frequency Offset", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.FrequencyOffset);
                        formatData.AddField(@"Frame Boundary Reference Time 1", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.FrameBoundaryRefTime1);
                        formatData.AddField(@"Frame Boundary Reference Time 2", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.FrameBoundaryRefTime2);
                        formatData.AddField(@"Total Timing Adjustment 1", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.TotalTimingAdj1);
                        formatData.AddField(@"Total Timing Adjustment 2", tagIeIdleModeNeighborCellMeasurementRequestSubpacketTagVersion2NeighborCellsElement.TotalTimingAdj2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalUnknownVersion != null)
            {
                formatData.BeginIE(@"Request", ie.OptionalUnknownVersion.GetValueText());
                ie.OptionalUnknownVersion.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeNeighborCellMeasurementRequestSubpacket ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeNeighborCellMeasurementRequestSubpacket ie)
        {
            return @"Idle Mode Neighbor Cell Measurement Request";
        }
    }
}

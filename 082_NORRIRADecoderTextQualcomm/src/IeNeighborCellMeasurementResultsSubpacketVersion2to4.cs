using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborCellMeasurementResultsSubpacketVersion2to4
    {      
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultsSubpacketVersion2to4 ie, FormatData formatData, TextDecoderContext context)
        {
            
            string format = string.Empty;
            if (ie.NeighborCells != null)
            {
                formatData.BeginArray("NeighborCells",string.Empty );
                foreach (var item in ie.NeighborCells)
                {
                    formatData.BeginArrayItem(format);
                    formatData.AddField("CellId", item.CellId );
                    formatData.AddField("FtlCumuFreqOffset", item.FtlCumuFreqOffset );
                    formatData.AddField("InstRsrpRx0_dBm", $"{item.InstRsrpRx0_dBm}" );
                    formatData.AddField("InstRsrpRx1_dBm", $"{item.InstRsrpRx1_dBm}" );
                    formatData.AddField("InstRsrp_dBm", $"{item.InstRsrp_dBm}" );
                    formatData.AddField("InstRsrqRx0_dB", $"{item.InstRsrqRx0_dB}" );
                    formatData.AddField("InstRsrqRx1_dB", $"{item.InstRsrqRx1_dB}" );
                    formatData.AddField("InstRsrq_dB", $"{item.InstRsrq_dB}" );
                    formatData.AddField("InstRssiRx0_dBm", $"{item.InstRssiRx0_dBm}" );
                    formatData.AddField("InstRssiRx1_dBm", $"{item.InstRssiRx1_dBm}" );
                    formatData.AddField("InstRssi_dBm", $"{item.InstRssi_dBm}" );
                    formatData.AddField("FrameBoundaryReferenceTime0", item.FrameBoundaryReferenceTime0 );
                    formatData.AddField("FrameBoundaryReferenceTime1", item.FrameBoundaryReferenceTime1 );
                    formatData.AddField("TotalTimeAdjustToCir0", item.TotalTimeAdjustToCir0 );
                    formatData.AddField("TotalTimeAdjustToCir1", item.TotalTimeAdjustToCir1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultsSubpacketVersion2to4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultsSubpacketVersion2to4 ie)
        {
            return "IeNeighborCellMeasurementResultsSubpacketVersion2to4";
        }
    }
}

using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborCellMeasurementResultSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalEarfcn != null)
                formatData.AddField("Earfcn", ie.OptionalEarfcn);

            if(ie.OptionalEarfcn32bits != null)
                formatData.AddField("Earfcn", ie.OptionalEarfcn32bits);

            if (ie.OptionalVersion1 != null)
            {
                formatData.AddField("Num Cells", ie.OptionalVersion1.NumCells);
                string duplexingMode = string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.DuplexingModeTable.Lookup(ie.OptionalVersion1.DuplexingMode));
                formatData.AddField("Duplexing Mode", duplexingMode);
                IeNeighborCellMeasurementResultsSubpacketVersion1.FormatIE(ie.OptionalVersion1.Version1, formatData, context);
            }

            if (ie.OptionalVersion2 != null)
            {
                formatData.AddField("Num Cells", ie.OptionalVersion2.NumCells);
                string duplexingMode = string.Empty;
                duplexingMode = string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.DuplexingModeTable.Lookup(ie.OptionalVersion2.DuplexingMode));
                formatData.AddField("Duplexing Mode", duplexingMode);
                IeNeighborCellMeasurementResultsSubpacketVersion2to4.FormatIE(ie.OptionalVersion2.Version2, formatData, context);
            }

            if (ie.OptionalVersion3 != null)
            {
                formatData.AddField("Num Cells", ie.OptionalVersion3.NumCells);
                string duplexingMode = string.Empty;
                duplexingMode = string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.DuplexingModeTable.Lookup(ie.OptionalVersion3.DuplexingMode));
                formatData.AddField("Duplexing Mode", duplexingMode);
                string servingCellIndex = string.Empty;
                servingCellIndex = string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.ServingCellIndexTable.Lookup(ie.OptionalVersion3.ServingCellIndex));
                formatData.AddField("Serving Cell Index", servingCellIndex);
                formatData.BeginIE(IeNeighborCellMeasurementResultsSubpacketVersion2to4.GetName(ie.OptionalVersion3.Version3), IeNeighborCellMeasurementResultsSubpacketVersion2to4.GetValueText(ie.OptionalVersion3.Version3));
                IeNeighborCellMeasurementResultsSubpacketVersion2to4.FormatIE(ie.OptionalVersion3.Version3, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalVersion4 != null)
            {
                formatData.AddField("Num Cells", ie.OptionalVersion4.NumCells);
                formatData.AddField("CntSwrp", ie.OptionalVersion4.CntSwrp);
                string duplexingMode = string.Empty;
                duplexingMode = string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.DuplexingModeTable.Lookup(ie.OptionalVersion4.DuplexingMode));
                formatData.AddField("Duplexing Mode", duplexingMode);
                string servingCellIndex = string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.ServingCellIndexTable.Lookup(ie.OptionalVersion4.ServingCellIndex));
                formatData.AddField("Serving Cell Index", servingCellIndex);
                formatData.BeginIE(IeNeighborCellMeasurementResultsSubpacketVersion2to4.GetName(ie.OptionalVersion4.Version4), IeNeighborCellMeasurementResultsSubpacketVersion2to4.GetValueText(ie.OptionalVersion4.Version4));
                IeNeighborCellMeasurementResultsSubpacketVersion2to4.FormatIE(ie.OptionalVersion4.Version4, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalUnknownVersion != null)
            {
                formatData.BeginIE("Dummy IE", SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultSubpacket ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultSubpacket ie)
        {
            return "Neighbor Cell Measurement Result Subpacket";
        }
    }
}

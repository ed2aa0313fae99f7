namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3
    {
        public static void FormatIE(
                    this NORRIRA.Decoder.Messages.Qualcomm.IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3 ie, 
                    FormatData formatData, 
                    TextDecoderContext context)
        {

            string neighborCellsItemText = String.Empty;
            if (ie.NeighborCells != null)
            {
                formatData.BeginArray("Neighbor Cells", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3.NeighborCellsElement neighborCellsItem in ie.NeighborCells)
                {
                    formatData.BeginArrayItem(neighborCellsItemText);
                        formatData.AddField("Cell Id", neighborCellsItem.CellId);
                        string cpTypeField = String.Empty;
                        cpTypeField = String.Format(Context.IntegerToString, Qualcomm.Tables.CellCyclicPrefixTypeTable.Lookup(neighborCellsItem.CpType));
                        formatData.AddField("Cp Type", cpTypeField);
                        formatData.AddField("eNbTxAnt", neighborCellsItem.eNbTxAnt);
                        formatData.AddField("Caldario Enable", neighborCellsItem.CaldarioEnable);
                        formatData.AddField("Ftl Enable", neighborCellsItem.FtlEnable);
                        if (neighborCellsItem.OptionalCaldarioEnabled != null)
                        {
                            formatData.AddField("Ftl Cumu Freq Offset", neighborCellsItem.OptionalCaldarioEnabled.FtlCumuFreqOffset);
                            formatData.AddField("Frame Boundary Reference Time0", neighborCellsItem.OptionalCaldarioEnabled.FrameBoundaryReferenceTime0);
                            formatData.AddField("Frame Boundary Reference Time1", neighborCellsItem.OptionalCaldarioEnabled.FrameBoundaryReferenceTime1);
                            formatData.AddField("Total Time Adjust To Cir0", neighborCellsItem.OptionalCaldarioEnabled.TotalTimeAdjustToCir0);
                            formatData.AddField("Total Time Adjust To Cir1", neighborCellsItem.OptionalCaldarioEnabled.TotalTimeAdjustToCir1);
                        }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3 ie)
        {
            return String.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3 ie)
        {
            return "ConnectedNeighborCellMeasurementRequestSubpacketVersion1to3";
        }
    }
}

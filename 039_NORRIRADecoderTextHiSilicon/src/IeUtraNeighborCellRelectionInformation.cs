namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUtraNeighborCellRelectionInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeUtraNeighborCellRelectionInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeCellSelectionUtraFddReselectionParameters.GetName(ie.UtraFddParameters), IeCellSelectionUtraFddReselectionParameters.GetValueText(ie.UtraFddParameters));
            IeCellSelectionUtraFddReselectionParameters.FormatIE(ie.UtraFddParameters, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeUtraNeighborCellRelectionInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeUtraNeighborCellRelectionInformation ie)
        {
            return "Utra_Neighbor_Cell_Relection_Information";
        }
    }
}

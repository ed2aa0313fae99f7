namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMulticarrierNeighborSetPilotData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierNeighborSetPilotData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"PN Offset", ie.PnOffset);
            formatData.BeginIE(@"Pilot Energy ", IeQualcommPowerValue_lin_x512.GetValueText(ie.pilotEnergy));
            IeQualcommPowerValue_lin_x512.FormatIE(ie.pilotEnergy, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(@"Ofs condition Pilot Energy", IeQualcommPowerValue_lin_x512.GetValueText(ie.OfsConditionEnergy));
            IeQualcommPowerValue_lin_x512.FormatIE(ie.OfsConditionEnergy, formatData, context);
            formatData.EndIE();
            formatData.AddField(@"Pilot Group Id", ie.PilotGroupId);
            formatData.BeginIE(IeQualcommCdmaChannelWithBand.GetName(ie.NeighborChannel), IeQualcommCdmaChannelWithBand.GetValueText(ie.NeighborChannel));
            IeQualcommCdmaChannelWithBand.FormatIE(ie.NeighborChannel, formatData, context);
            formatData.EndIE();
            formatData.AddField(@"Search Window Size", ie.SearchWindowSize);
            formatData.AddField(@"Search Offset", ie.SearchOffset);
            formatData.AddField(@"Age", ie.Age);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierNeighborSetPilotData ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierNeighborSetPilotData ie)
        {
            return @"Neighbor Set Message";
        }
    }
}

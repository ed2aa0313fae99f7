namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTxPartialRlpPacketInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTxPartialRlpPacketInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Channel Rate", string.Format(@"{0} ({1})", ie.ChannelRate, QualcommTxRlpChannelRateTable.Lookup(ie.ChannelRate)));
            formatData.AddField(@"Channel Type", string.Format(@"{0} ({1})", ie.ChannelType, QualcommRlpTxChannelTypeTable.Lookup(ie.ChannelType)));
            formatData.AddField(@"Packet Length", ie.PacketLength);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTxPartialRlpPacketInfo ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTxPartialRlpPacketInfo ie)
        {
            return @"TX RLP Partial Packet";
        }
    }
}

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcherLogPacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherLogPacket ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Version", ie.Version);
            formatData.AddField(@"Number of Sub Packets", ie.NumSubPackets);
            if ((ie.SubPackets != null))
            {
                formatData.BeginArray(@"Sub Packets", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherSubPacket value in ie.SubPackets)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeQualcommGeneralizedSearcherSubPacket.FormatIE(value, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherLogPacket ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherLogPacket ie)
        {
            return @"Generalized searcher logging packet";
        }
    }
}

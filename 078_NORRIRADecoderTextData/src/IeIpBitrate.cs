using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIpBitrate
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeIpBitrate ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
            formatData.AddField("Length", ie.Length);
            formatData.AddField("ColletionTime", ie.ColletionTime);
            if (ie.OptionalBITRATE_DATA != null)
            {
                formatData.AddField("SessionId", ie.OptionalBITRATE_DATA.SessionId);
                formatData.AddField("NrOfBlocks", ie.OptionalBITRATE_DATA.NrOfBlocks);
                formatData.AddField("NrOfBits", ie.OptionalBITRATE_DATA.NrOfBits);
            }
            
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIpBitrate ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIpBitrate ie)
        {
            return "IP Bitrate";
        }
    }
}

namespace NORRIRA.Decoder.Text.Norvelio {
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmMessageHeader {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeGsmMessageHeader ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Bad frame", (Object)ie.BadFrame);
            formatData.AddField("Direction", (Object)ie.Direction);
            formatData.AddField("Nas Message", (Object)ie.IsNasMessage);
            formatData.AddField("Channel Type", (Object)ie.ChannelType);
            formatData.AddField("Coding Scheme", (Object)ie.CodingScheme);
            formatData.AddField("Burst Type", (Object)ie.BurstType);
            formatData.AddField("SAPI", (Object)ie.Sapi);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeGsmMessageHeader ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeGsmMessageHeader ie) {
            return "GSM Header";
        }
    }
}

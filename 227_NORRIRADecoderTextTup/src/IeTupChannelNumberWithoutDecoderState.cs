using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupChannelNumberWithoutDecoderState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Tup.IeTupChannelNumberWithoutDecoderState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Band Number", ie.BandNum);
            formatData.AddField("Channel Number", ie.ChannelNumber);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Tup.IeTupChannelNumberWithoutDecoderState ie)   
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Tup.IeTupChannelNumberWithoutDecoderState ie)        
        {
            return "Channel Number";
        }
    }
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRatioInitBufTime
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRatioInitBufTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Ratio Init  Buf Time", string.Format("{0:0}.{1:00} %", ie.RatioInitBufTime / 1000, Math.Abs(ie.RatioInitBufTime % 1000) / 10));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRatioInitBufTime ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRatioInitBufTime ie)
        {
            return "Ratio Init  Buf Time";
        }
    }
}

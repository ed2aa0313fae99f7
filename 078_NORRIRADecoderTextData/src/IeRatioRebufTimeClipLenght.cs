using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRatioRebufTimeClipLenght
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRatioRebufTimeClipLenght ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Ratio Rebuf Time / Clip Lenght", string.Format("{0:0}.{1:00} %", ie.RatioRebufTimeClipLenght / 1000, Math.Abs(ie.RatioRebufTimeClipLenght % 1000) / 10));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRatioRebufTimeClipLenght ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRatioRebufTimeClipLenght ie)
        {
            return "Ratio Rebuf Time / Clip Lenght";
        }
    }
}

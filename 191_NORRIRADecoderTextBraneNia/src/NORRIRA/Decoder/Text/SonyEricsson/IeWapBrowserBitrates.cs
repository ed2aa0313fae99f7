#region Using Directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SonyEricsson;
using NORRIRA.Decoder.Text.SonyEricsson.Tables;

#endregion

namespace NORRIRA.Decoder.Text.SonyEricsson
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeWapBrowserBitrates
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.SonyEricsson.IeWapBrowserBitrates ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("CollectionTime",
                                ie.CollectionTime);
            formatData.AddField("NumberOfULbits",
                                ie.NumberOfULbits);
            formatData.AddField("NumberOfDLbits",
                                ie.NumberOfDLbits);
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.SonyEricsson.IeWapBrowserBitrates ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.SonyEricsson.IeWapBrowserBitrates ie)
        {
            return "Wap Browser Bitrates";
        }
    }
}

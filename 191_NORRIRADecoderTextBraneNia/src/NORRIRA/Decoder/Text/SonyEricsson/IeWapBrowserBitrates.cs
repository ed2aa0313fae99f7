#region Using Directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeWapBrowserBitrates
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserBitrates ie,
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
            this NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserBitrates ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserBitrates ie)
        {
            return "Wap Browser Bitrates";
        }
    }
}

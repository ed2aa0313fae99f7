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
    public static class IeNrOfWapContent
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeNrOfWapContent ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Number of Contents Sent",
                                ie.NumberOfContentsSent);
            formatData.AddField("Total Number of Contents",
                                ie.TotalNumberOfContents);
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeNrOfWapContent ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeNrOfWapContent ie)
        {
            return "Nr Of Wap Content";
        }
    }
}

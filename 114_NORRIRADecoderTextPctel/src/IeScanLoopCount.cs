using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanLoopCount
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeScanLoopCount ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.Value), String.Format("Count {0}", ie.Value.Value)); NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.Value, formatData, context); formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeScanLoopCount ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeScanLoopCount ie)
        {
            return "Scan Loop Count";
        }

    }
}

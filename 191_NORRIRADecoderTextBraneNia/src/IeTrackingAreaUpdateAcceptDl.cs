#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrackingAreaUpdateAcceptDl 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTrackingAreaUpdateAcceptDl ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.BeginIE( global::NORRIRA.Decoder.Text.L3Eps.IeEmmCause.GetName(ie.cause), global::NORRIRA.Decoder.Text.L3Eps.IeEmmCause.GetValueText(ie.cause) );
            global::NORRIRA.Decoder.Text.L3Eps.IeEmmCause.FormatIE(ie.cause, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTrackingAreaUpdateAcceptDl ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTrackingAreaUpdateAcceptDl ie)
        {
            return "Tracking Area Update Accept DL";
        }
    }
}

#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasHeader 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeNasHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Cause", ie.Cause);
            if ( ie.Optionalguti != null ) 
            {
                formatData.BeginIE( global::NORRIRA.Decoder.Text.L3Eps.IeEpsMobileIdentity.GetName(ie.Optionalguti), global::NORRIRA.Decoder.Text.L3Eps.IeEpsMobileIdentity.GetValueText(ie.Optionalguti) );
                global::NORRIRA.Decoder.Text.L3Eps.IeEpsMobileIdentity.FormatIE(ie.Optionalguti, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeNasHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeNasHeader ie)
        {
            return "NAS Header";
        }
    }
}

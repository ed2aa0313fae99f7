#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteAmRb 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLteAmRb ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RB Id", string.Format("{0} - {1}", ie.RbId, global::NORRIRA.Decoder.Text.BraneNia.Tables.RbIdTable.Lookup(ie.RbId)));
            formatData.AddField("Active", string.Format("{0} - {1}", ie.Active, global::NORRIRA.Decoder.Text.BraneNia.Tables.TvpBooleanTable.Lookup(ie.Active)));
            string sModeString = string.Empty;
            sModeString = string.Format("{0}", global::NORRIRA.Decoder.Text.BraneNia.Tables.LteRbTypeTable.Lookup(ie.Mode));
            formatData.AddField("Mode", sModeString);
            formatData.AddField("t_reordring", ie.TReordering);
            string sTStatusProhibitString = string.Empty;
            if ( 0 == ie.TStatusProhibit )
                sTStatusProhibitString = "Disabled";
            else
                sTStatusProhibitString = string.Format("{0}", ie.TStatusProhibit);
            formatData.AddField("t_StatusProhibit", sTStatusProhibitString);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLteAmRb ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLteAmRb ie)
        {
            return "LTE AM INFORMATION";
        }
    }
}

#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacRaState 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMacRaState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("MAC RA State", string.Format("{0} - {1}", ie.State, global::NORRIRA.Decoder.Text.BraneNia.Tables.MacRaStateTable.Lookup(ie.State)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMacRaState ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMacRaState ie)
        {
            return "Mac Ra State";
        }
    }
}

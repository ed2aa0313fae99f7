/*
 * Renders a state element as one field whose text pairs the raw State value with the description
 * MPHStateTypeTable gives for it. GetName supplies the heading "State" and GetValueText an empty
 * value.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMPHState
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMPHState ie, FormatData formatData, TextDecoderContext context)
        {
            // The "{0} - {1}" pattern keeps the raw value visible next to the looked-up text.
            formatData.AddField("State", string.Format("{0} - {1}",ie.State,MPHStateTypeTable.Lookup(ie.State)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMPHState ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMPHState ie)
        {
            return "State";
        }
    }
}

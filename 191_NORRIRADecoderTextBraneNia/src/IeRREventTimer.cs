/*
 * Renders a timer element as one field in milliseconds, adding a fixed 3100 to the stored RRTimer
 * before formatting.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRREventTimer
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRREventTimer ie, FormatData formatData, TextDecoderContext context)
        {
            // The offset is applied only in the text, so a stored 0 prints "3100 ms" and a stored
            // 400 prints "3500 ms".
            formatData.AddField("RRTimer[ms]", string.Format("{0} ms",(3100 + ie.RRTimer)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRREventTimer ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRREventTimer ie)
        {
            return "RRTimer";
        }
    }
}

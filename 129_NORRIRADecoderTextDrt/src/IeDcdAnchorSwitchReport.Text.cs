using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDcdAnchorSwitchReport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDcdAnchorSwitchReport ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Slot Length", ie.SlotLength);
            formatData.AddField("Switching Period", ie.SwitchingPeriod);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDcdAnchorSwitchReport ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDcdAnchorSwitchReport ie)
        {
            return "DCD Anchor Switch Report IE";
        }
    }
}

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{// Cdma.PILOT_GATING_RATE
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePILOT_GATING_RATE
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IePILOT_GATING_RATE ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PILOT_GATING_RATE", string.Format(@"{0} ({1})", ie.PILOT_GATING_RATE, NORRIRA.Decoder.Text.Cdma.Tables.PILOT_GATING_RATETable.Lookup(ie.PILOT_GATING_RATE)));
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IePILOT_GATING_RATE ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IePILOT_GATING_RATE ie)
        {
            return "PILOT_GATING_RATE";
        }
    }
}

using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_GetProbeMode
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetProbeMode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ProbeId", ie.ProbeId);
            formatData.AddField("probeMode", string.Format("{0} ({1})", ie.probeMode, Tables.TvpProbeModeTypeTable.Lookup(ie.probeMode)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetProbeMode ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetProbeMode ie) { return "IeTCAI_GetProbeMode"; }
    }
}

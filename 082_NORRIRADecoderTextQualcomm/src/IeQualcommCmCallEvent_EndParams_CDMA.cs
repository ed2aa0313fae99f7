using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCmCallEvent_EndParams_CDMA
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCmCallEvent_EndParams_CDMA ie,
          FormatData formatData,
          TextDecoderContext context)
        {
          formatData.AddField("EndReasonIncluded", (object) ie.EndReasonIncluded);
          if (ie.OptionalEND_REASON == null)
            return;
          formatData.AddField("EndReason", (object) ie.OptionalEND_REASON.EndReason);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCmCallEvent_EndParams_CDMA ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCmCallEvent_EndParams_CDMA ie)
        {
            return "Call Manager - Call Event - EndParams";
        }
    }
}

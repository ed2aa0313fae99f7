using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderEventBasics
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderEventBasics ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("GroupId", ie.GroupId);
            formatData.AddField("EventId", ie.EventId);

            string valueText = string.Empty;

            if (ie.Contents != null)
            {
                formatData.BeginArray("Info", string.Empty);
                foreach (uint item in ie.Contents)
                {
                    valueText = string.Format("0x{0:X8}", item);
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderEventBasics ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderEventBasics ie) { return "IeProbeDecoderEventBasics"; }
    }
}
